using Commons;

namespace CommonsUI.TextEditPwdStrength
{
    /// <summary>
    /// Strength of a password as PwdStrengthCalculator scores it (0, 1 or 2).
    /// </summary>
    public enum PasswordStrength
    {
        [LocalizedDescription("PasswordStrength_WEAK", typeof(Properties.Resources))]
        WEAK = 0,
        [LocalizedDescription("PasswordStrength_MEDIUM", typeof(Properties.Resources))]
        MEDIUM = 1,
        [LocalizedDescription("PasswordStrength_STRONG", typeof(Properties.Resources))]
        STRONG = 2
    }
}
