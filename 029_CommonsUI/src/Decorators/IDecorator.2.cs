namespace CommonsUI.Decorators
{
    /// <summary>
    /// Wrapper class which provides appropriate layout for Edit.
    /// The decorator is able to provide the layout by wrapping edit e.g. into a group box with a label,
    /// or define appropriate layout information directly within the control
    /// </summary>

    public interface IDecorator<in T>
    {
        void Decorate(T ctrl);
    }
}
