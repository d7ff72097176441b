namespace CommonsUI.Decorators;

/// <summary>
/// This Interface defines a method to decorate a control.
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IDecorator<in T>
{
    /// <summary>
    /// Method to decorate a control
    /// </summary>
    /// <param name="ctrl">Control to decorate.</param>
    void Decorate(T ctrl);
}
