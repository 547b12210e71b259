namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The command codes the network function key add dialog answers itself (its edit dialog names them by value:
    /// 1041 drives the OK button, 1 is ignored).
    /// </summary>
    public static class CommandAlias
    {
        public const short ToolBar_FunctionKeyAssign_Test = 1041;
        public const short MainMenu_File_Exit = 1;
    }
}
