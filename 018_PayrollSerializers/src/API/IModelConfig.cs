/*
 * Settings handed to an XMLSection when it is built; the section only keeps them.
 */
namespace Payroll.Serializers.API
{
    public interface IModelConfig
    {
    }
}
