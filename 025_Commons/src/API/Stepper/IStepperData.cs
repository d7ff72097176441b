/*
 * Marks the model a stepper (wizard) passes from step to step.
 */
namespace Commons.API.Stepper
{
    public interface IStepperData
    {
    }
}
