namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// The images of actions, by the code of the command they show (passed to ISystemImageService.GetSvgSystemCommandImage).
    /// </summary>
    public enum SystemActionsImages : short
    {
        CredentialAssignToAccessRightGroup = 2161,
    }
}
