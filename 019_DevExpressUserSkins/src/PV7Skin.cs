/*
 * Supplies two fixed skin strings, with a new array built on every read.
 */
namespace DevExpress.UserSkins {
    public class PV7Skin {
        public PV7Skin() {
        }
        public string[] SkinInfo1 {
            get {
                return new string[] { "PV7Skin", "pv7skin." };
            }
        }
    }
}
