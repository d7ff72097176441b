/*
 * Holds one text per language in four numbered slots: German maps to Text0, English to Text1,
 * French to Text2 and Italian to Text3. Get and Set use the same mapping, so a text set for a
 * language is read back from the same slot.
 */
using System;
using Commons;
namespace CommonsUI.UIModel
{
    public class I18nTextModel
    {
        public string Text0 { get; set; }

        public string Text1 { get; set; }

        public string Text2 { get; set; }

        public string Text3 { get; set; }

        public string Get(Language language)
        {
            switch (language)
            {
                case Language.German:
                    return Text0;
                case Language.English:
                    return Text1;
                case Language.French:
                    return Text2;
                case Language.Italian:
                    return Text3;
                default:
                    // Any other Language value throws instead of falling back to a default slot.
                    throw new ArgumentOutOfRangeException(@"language", language, null);
            }
        }

        public void Set(Language language, string text)
        {
            switch (language)
            {
                case Language.German:
                    Text0 = text;
                    break;
                case Language.English:
                    Text1 = text;
                    break;
                case Language.French:
                    Text2 = text;
                    break;
                case Language.Italian:
                    Text3 = text;
                    break;
                default:
                    // Set rejects unknown languages the same way, so the two methods always agree
                    // on which languages are valid.
                    throw new ArgumentOutOfRangeException(@"language", language, null);
            }
        }
    }
}
