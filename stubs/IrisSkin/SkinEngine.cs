// Stand-in for the Sunisoft.IrisSkin skin engine, which no package registry serves.
// It keeps the settings the form gives it and draws nothing: windows look as they do without a skin.
using System.ComponentModel;
using System.Drawing;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine()
        {
        }

        public SkinEngine(Component component)
        {
        }

        public bool __DrawButtonFocusRectangle { get; set; }
        public Color DisabledButtonTextColor { get; set; }
        public Color DisabledMenuFontColor { get; set; }
        public Color InactiveCaptionColor { get; set; }
        public string SerialNumber { get; set; }
        public string SkinFile { get; set; }
        public bool SkinAllForm { get; set; }
    }
}
