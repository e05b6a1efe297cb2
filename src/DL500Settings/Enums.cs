/*
 * The printer's output modes and sensor modes as the status block and the host commands carry
 * them, the display units, and the UI languages (1 based; notSet last, the Language setting's
 * default until a language is chosen).
 */
using System.ComponentModel;

namespace DL500Settings
{
    public enum OutputMode
    {
        DoNotPresent = 0,
        PresentAfterDelay = 1,
        PresentEveryLabel = 2
    }

    public enum SensorMode
    {
        Through = 0,
        Reflective = 1,
        Continuous = 2
    }

    public enum Units
    {
        Inches,
        Cm
    }

    public enum Languages
    {
        [Description("English")] English = 1,
        [Description("Español")] Spanish,
        [Description("Deutsch")] German,
        [Description("Français")] French,
        [Description("Italiano")] Italian,
        [Description("日本語")] Japanese,
        [Description("한국어")] Korean,
        [Description("简体中文")] ChineseSimp,
        [Description("繁體中文")] ChineseTrad,
        [Description("Português")] Portuguese,
        [Description("Not Set")] notSet
    }
}
