/*
 * Three formula kinds, each tagged with a LocalizedDescription attribute that carries a resource
 * key and the Properties.Resources type.
 */
using Commons;

namespace SM2.UIModel
{
    public enum FormulaType
    {
        [LocalizedDescription( "FormulaType_ANSATZ", typeof( Properties.Resources ) )]
        ANSATZ,
        [LocalizedDescription( "FormulaType_EINHEIT", typeof( Properties.Resources ) )]
        EINHEIT,
        [LocalizedDescription( "FormulaType_VERBUCHUNGSFORMULA", typeof( Properties.Resources ) )]
        VERBUCHUNGSFORMULA
    }
}
