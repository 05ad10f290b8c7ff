// Stand-in for the control suite's shared types (Infragistics.Win): plain holders of what the
// designers set; the suite's own painting is not rebuilt.
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>Appearance settings that the designers assign; kept, not painted.</summary>
    public class Appearance
    {
        public object Image { get; set; }
        public Color ForeColorDisabled { get; set; }
    }

    public enum DefaultableBoolean { True, False }

    public enum AutoCompleteMode { Append, Suggest }

    public enum UIElementBorderStyle { None, Solid, Dotted, Rounded1 }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Flat }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate { Year }
}
