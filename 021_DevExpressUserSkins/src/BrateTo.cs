/*
 * Returns a skin name and its lowercase dotted form as a two-element string array.
 */
namespace DevExpress.UserSkins {
    using System.Resources;
    
    public class BrateTo {
		public string[] SkinInfo1 { 
			get { 
				// A new array on each read, so a caller's edits never carry over.
				string[] skinInfo = new string[2];
				skinInfo[0] = "BrateTo";
				skinInfo[1] = "brateto.";
				return skinInfo;
			}
		}
    }
}
