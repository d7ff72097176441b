/*
 * Checks two CommonsUI controls. TextEditPwdStrength must raise Password_Changed once per new
 * EditValue, with the rated strength. LanguageSelector must call its BeforeChanging handler with
 * the old culture and its AfterSelection handler with the new one.
 */
using System.Collections.Generic;
using Commons;
using CommonsUI.TextEditPwdStrength;
using CommonsUI.UserControls;
using Xunit;

namespace CommonsUI.Tests
{
    public class ControlsTests
    {
        [Fact]
        public void PasswordEditor_ReportsTheStrengthOfEachNewPassword()
        {
            var edit = new TextEditPwdStrength.TextEditPwdStrength();
            var strengths = new List<PasswordStrength>();
            edit.Password_Changed += (s, e) => strengths.Add(e.Data);

            edit.EditValue = "abc";
            edit.EditValue = "Abcdefg1";
            edit.EditValue = "Abcdefg1#xyzw";

            // One event per assignment, in order, rising from WEAK through MEDIUM to STRONG.
            Assert.Equal(new List<PasswordStrength> { PasswordStrength.WEAK, PasswordStrength.MEDIUM, PasswordStrength.STRONG }, strengths);
        }

        [Fact]
        public void LanguageSelector_TellsTheOldLanguageBeforeAndTheNewOneAfterAChange()
        {
            var selector = new LanguageSelector();
            // DE is selected before any handler is registered, so this first selection is not
            // recorded.
            selector.SetSelected(CultureInfoProvider.ByLanguage(Language.DE));
            Language? before = null, after = null;
            // The registration calls are chained, each returning the selector.
            selector.BeforeChanging(ci => before = ci.Language).AfterSelection(ci => after = ci.Language);

            selector.SetSelected(CultureInfoProvider.ByLanguage(Language.FR));

            Assert.Equal(Language.DE, before);
            Assert.Equal(Language.FR, after);
            Assert.Equal(Language.FR, selector.GetSelected().Language);
        }
    }
}
