/*
 * Fills three of four language text controls with machine translations of the fourth. The current
 * culture's language decides which control is the source. The constructor takes the controls in
 * German, French, Italian and English order. DoTranslationAsync trims the source text, sends one
 * request per target language in turn, and writes the first result of each into its control.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.Translator;
using SM2.BIZ.Service;

namespace CommonsUI.Controllers
{
    public class UITranslatorController<T> where T : Control
    {
        /// <summary>
        /// Obtained once per controller. DoTranslationAsync uses it without a null check, so
        /// IsTranslatorActive is the only guard against the provider returning null.
        /// </summary>
        private readonly ITranslator _translator = TranslatorProvider.GetDeeplTranslator();

        private T _textEditDE;
        private T _textEditFR;
        private T _textEditIT;
        private T _textEditEN;


        public UITranslatorController(T textEditDE, T textEditFR, T textEditIT, T textEditEN)
        {
            _textEditDE = textEditDE;
            _textEditFR = textEditFR;
            _textEditIT = textEditIT;
            _textEditEN = textEditEN;
        }

        public bool IsTranslatorActive() => _translator != null;

        /// <summary>
        /// Because the method is async void, callers cannot await it or catch its exceptions,
        /// including the ArgumentOutOfRangeException for an unlisted language. Each target updates
        /// as soon as its own request returns. An empty result sets that control's Text to null
        /// through FirstOrDefault.
        /// </summary>
        public async void DoTranslationAsync()
        {
            switch (CultureInfoProvider.GetCurrent().Language)
            {
                case Language.DE:
                    // The source text is read again for each request, so edits to the source
                    // control made while a request is pending change what later targets receive.
                    _textEditFR.Text = (await _translator.TranslateAsync("DE", "FR", _textEditDE.Text.Trim())).FirstOrDefault();
                    _textEditIT.Text = (await _translator.TranslateAsync("DE", "IT", _textEditDE.Text.Trim())).FirstOrDefault();
                    _textEditEN.Text = (await _translator.TranslateAsync("DE", "EN", _textEditDE.Text.Trim())).FirstOrDefault();
                    break;
                case Language.FR:
                    _textEditDE.Text = (await _translator.TranslateAsync("FR", "DE", _textEditFR.Text.Trim())).FirstOrDefault();
                    _textEditIT.Text = (await _translator.TranslateAsync("FR", "IT", _textEditFR.Text.Trim())).FirstOrDefault();
                    _textEditEN.Text = (await _translator.TranslateAsync("FR", "EN", _textEditFR.Text.Trim())).FirstOrDefault();
                    break;
                case Language.IT:
                    _textEditDE.Text = (await _translator.TranslateAsync("IT", "DE", _textEditIT.Text.Trim())).FirstOrDefault();
                    _textEditFR.Text = (await _translator.TranslateAsync("IT", "FR", _textEditIT.Text.Trim())).FirstOrDefault();
                    _textEditEN.Text = (await _translator.TranslateAsync("IT", "EN", _textEditIT.Text.Trim())).FirstOrDefault();
                    break;
                case Language.EN:
                    _textEditDE.Text = (await _translator.TranslateAsync("EN", "DE", _textEditEN.Text.Trim())).FirstOrDefault();
                    _textEditFR.Text = (await _translator.TranslateAsync("EN", "FR", _textEditEN.Text.Trim())).FirstOrDefault();
                    _textEditIT.Text = (await _translator.TranslateAsync("EN", "IT", _textEditEN.Text.Trim())).FirstOrDefault();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
