/*
 * Administration tree view that uses SVG images: its constructor sets the select-image collection,
 * and the override reports SVG use.
 */
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.ActiveDirectoryIntegrationView;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Standard.Tree.AdministrationTree
{
    public class VisoAdministrationTree : AdministrationTreeView
    {
        public VisoAdministrationTree()
            :base()
        {
            // This runs after the base constructor, so the base tree setup is already in place.
            treeList.SelectImageList = SystemImageService.GetSvgImageCollection();
        }

        protected override bool UseSVGImages()
        {
            return true;
        }
    }
}
