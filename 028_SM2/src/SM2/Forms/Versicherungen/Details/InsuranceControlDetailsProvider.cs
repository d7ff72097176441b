/*
 * Picks and fills the details control that matches a model's insurance type. A null VersTyp gives
 * null instead of a control. Each listed code creates a new control and passes the model to it
 * through SetModel, and some codes share one control type. Any code that is not listed throws.
 */
using Commons;
using SM2.BIZ.Model;
using System;

namespace SM2.Forms.Versicherungen.Details
{
    internal class InsuranceControlDetailsProvider
    {
        public IInsuranceDetailsControl Get(VersicherungModel model)
        {
            // Callers must handle a null result, because a model without a type gets no details
            // control.
            if (model.VersTyp == null)
            {
                return null;
            }

            // The stored number is cast to LohncodePerson without a range check. For example, UVG
            // and NBU both lead to UvgDetailsControl.
            var type = (LohncodePerson)model.VersTyp.Value;
            switch (type)
            {
                case LohncodePerson.AHV:
                    return new AhvDetailsControl().SetModel(model);
                case LohncodePerson.UVG:
                case LohncodePerson.NBU:
                    return new UvgDetailsControl().SetModel(model);
                case LohncodePerson.UVGZ:
                case LohncodePerson.UVGZ2:
                    return new UvgzDetailsControl().SetModel(model);
                case LohncodePerson.KTG:
                case LohncodePerson.KTG2:
                    return new KtgDetailsControl().SetModel(model);
                case LohncodePerson.BVG:
                case LohncodePerson.BVG2:
                    return new BvgDetailsControl().SetModel(model);
                case LohncodePerson.PK:
                    return new PkDetailsControl().SetModel(model);
                case LohncodePerson.KK:
                    return new KkDetailsControl().SetModel(model);
                case LohncodePerson.FAK:
                    return new FakDetailsControl().SetModel(model);
                case LohncodePerson.FAKVERB:
                    return new FakVerbandDetailsControl().SetModel(model);
                case LohncodePerson.QST:
                    return new QstDetailsControl().SetModel(model);
                // This branch is also reached by any number that the cast above turns into an
                // undefined enum value.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
