/*
 * Scores a password by counting how many of five criteria it meets and maps that count to one of
 * three strength levels.
 */
using System.Text.RegularExpressions;

namespace CommonsUI.TextEditPwdStrength
{/// <summary>
 /// Diese Klasse berechnet die Passwort Stärke, da sie aus dem internet übernommen worden ist, 
 /// sollten ggf Anpassungen gemacht werden, aber sie bietet genug um einen einhaltung eine Ausreichende 
 /// Sicherheit zu geben.
 /// </summary>
    internal class PwdStrengthCalculator
    {
        /// <summary>
        /// Diese Methode berechnet die Passwortstärke..
        /// </summary>
        public static PasswordStrength GetPasswordStrength(object pwd)
        {
            int score = 0;
            string password;
            int num2 = 0;
            if (pwd == null)
            {
                // A null input is weak; an empty string meets no criterion and ends up at score 0.
                return PasswordStrength.WEAK;
            }
            password = pwd.ToString();
            if (password.Length > 6)
            {
                num2++;
            }
            // Matches only if the password has at least one lowercase and one uppercase letter
            // anywhere in it.
            var regex = new Regex("(?=.*[a-z])(?=.*[A-Z])");
            if (regex.Match(password).Success)
            {
                num2++;
            }
            var regex2 = new Regex("[0-9]");
            if (regex2.Match(password).Success)
            {
                num2++;
            }
            var regex3 = new Regex(@"\~|\@|\#|\$|\%|\^|\&|\*|\:|\;");
            if (regex3.Match(password).Success)
            {
                num2++;
            }
            if (password.Length > 12)
            {
                num2++;
            }
            // A count of 4 or 5 gives 2, 2 or 3 gives 1, and 0 or 1 gives 0; e.g. Abcdefg1 meets
            // length, mixed case and digit for 3 and score 1, while Abcdefg1#xyzw (13 chars) meets
            // all five for score 2.
            if (num2 > 3)
            {
                score = 2;
            }
            else if ((num2 >= 2) && (num2 <= 3))
            {
                score = 1;
            }
            // The score is cast to the enum by its numeric value 0, 1 or 2.
            return (PasswordStrength)score;
        }
    }
}
