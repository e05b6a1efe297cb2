// ***********************************************************
//
//  A Singleton Class that keeps track and sets the current
//  language 
//
// ***********************************************************

using System.Globalization;
using System.Threading;
using DL500Settings.Properties;

namespace DL500Settings
{
    /// <summary>
    /// A singleton that maps the UI language to one of its prebuilt CultureInfo objects, puts it on
    /// the current thread and stores the choice in the application settings.
    /// </summary>
    internal class LanguagesST
    {
        /// <summary>
        /// Built in the static initializer, which also fetches the tracer. The logging in
        /// SetLanguage needs that tracer set up beforehand.
        /// </summary>
        private static readonly LanguagesST MyInstance = new LanguagesST();

        private readonly TracerST _trace;  // type matches what will be made

        private LanguagesST()
        {
            _trace = TracerST.Instance;
        }

        public static LanguagesST Instance
        {
            get { return MyInstance; }
        }


        /// <summary>
        /// The culture objects are made once, with the singleton, and reused on every switch.
        /// </summary>
        private readonly CultureInfo _englishCulture = new CultureInfo("en-US");
        private readonly CultureInfo _spanishCulture = new CultureInfo("es-ES");
        private readonly CultureInfo _germanCulture = new CultureInfo("de-DE");
        private readonly CultureInfo _frenchCulture = new CultureInfo("fr-FR");
        private readonly CultureInfo _italianCulture = new CultureInfo("it-IT");
        private readonly CultureInfo _japaneseCulture = new CultureInfo("ja-JP");
        private readonly CultureInfo _koreanCulture = new CultureInfo("ko-KR");
        /// <summary>
        /// "zh-CHS" is the .NET neutral name for Simplified Chinese, unlike the region names used
        /// for most of the others.
        /// </summary>
        private readonly CultureInfo _chineseCulture = new CultureInfo("zh-CHS");        // Chinese Simplified
        private readonly CultureInfo _chineseTradCulture = new CultureInfo("zh-tw");     // Taiwanese Traditional
        private readonly CultureInfo _dutchCulture = new CultureInfo("nl-NL");           // Deutch - Netherland Dutch
        private readonly CultureInfo _swedishCulture = new CultureInfo("sv-SE");         // Swedish
        private readonly CultureInfo _finnishCulture = new CultureInfo("fi-FI");         // Finnish
        private readonly CultureInfo _danishCulture = new CultureInfo("da-DK");          // danish
        private readonly CultureInfo _russianCulture = new CultureInfo("ru-RU");         // Russian
        /// <summary>
        /// "no" and "pt" are neutral cultures with no region, so resource lookup goes straight from
        /// the language to the default resources.
        /// </summary>
        private readonly CultureInfo _norwegianCulture = new CultureInfo("no");          // Norwegian
        private readonly CultureInfo _czechCulture = new CultureInfo("cs-CZ");           // czechoslovakian
        private readonly CultureInfo _greekCulture = new CultureInfo("el-GR");           // Greek
       
        private readonly CultureInfo _portugueseCulture = new CultureInfo("pt");         // Portuguese
      

        // if we have a new language - add here

        // This routine sets up our own language code..

        public void SetCurrentCultureLanguage()
        {
            // get the 2 letter code ..

            if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "es")
            {
                // Matches on the two-letter code of the UI culture in place at the call, so any
                // region of a language picks the one culture listed for it; e.g. "es-MX" gives
                // "es" and then es-ES.
                SetLanguage(Languages.Spanish);
            }
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "de")
            {
                SetLanguage(Languages.German);
            }
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "fr")
            {
                SetLanguage(Languages.French);
            }
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "it")
            {
                SetLanguage(Languages.Italian);
            }
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "ja")
            {
                SetLanguage(Languages.Japanese);
            }
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "ko")
            {
                SetLanguage(Languages.Korean);
            }
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "zh")
            {
                // Chinese is split by the Windows three-letter name: only "CHS" selects
                // Simplified, and every other Chinese culture gets Traditional.
                if (Thread.CurrentThread.CurrentUICulture.ThreeLetterWindowsLanguageName == "CHS")
                    SetLanguage(Languages.ChineseSimp);
                else
                    SetLanguage(Languages.ChineseTrad);


            }
            else if (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "pt")
            {
                // Both Brazilian and European Portuguese reach the neutral "pt". Any code not
                // matched above, such as "nl" or "ru", falls to English.
                SetLanguage(Languages.Portuguese);
            }


            else
                SetLanguage(Languages.English);

        }

        /// <summary>
        /// Sets only the calling thread's UI culture, so resources looked up on other threads keep
        /// their own culture. Forms must be built after this call to get the new language. Any
        /// value not named below, English included, gives en-US.
        /// </summary>
        public void SetLanguage(Languages lang)
        {
            if (lang == Languages.Spanish)
            {
                Thread.CurrentThread.CurrentUICulture = _spanishCulture;
            }
            else if (lang == Languages.German)
            {
                Thread.CurrentThread.CurrentUICulture = _germanCulture;
            }
            else if (lang == Languages.French)
            {
                Thread.CurrentThread.CurrentUICulture = _frenchCulture;
            }
            else if (lang == Languages.Italian)
            {
                Thread.CurrentThread.CurrentUICulture = _italianCulture;
            }
            else if (lang == Languages.Japanese)
            {
                Thread.CurrentThread.CurrentUICulture = _japaneseCulture;
            }
            else if (lang == Languages.Korean)
            {
                Thread.CurrentThread.CurrentUICulture = _koreanCulture;
            }
            // cant be determined by id - use Culture info = adds to language")
            else if (lang == Languages.ChineseTrad)
            {
                 Thread.CurrentThread.CurrentUICulture = _chineseTradCulture;
            }
            else if (lang == Languages.ChineseSimp)
            {
                Thread.CurrentThread.CurrentUICulture = _chineseCulture;
            }
            else if (lang == Languages.Portuguese)
            {
                Thread.CurrentThread.CurrentUICulture = _portugueseCulture;
            }
            
            else

                Thread.CurrentThread.CurrentUICulture = _englishCulture;


            // Save for next time
            Settings.Default.Language = (int)lang;
            // Language holds the enum's integer value, so reordering or inserting Languages
            // members changes what a saved value means at the next start.
            Settings.Default.Save();
            // Writes a banner with the language name to the trace log on every switch, so the log
            // shows each change.
            _trace.LogMsg("\r\n**********************\r\n" +
                            "Set Language = " + lang +
                         "\r\n****************************");

        }
    }
}
