using Commons;
using SM2.BIZ.Model;
using System;

namespace SM2.Forms.Versicherungen.Details
{
    internal class InsuranceControlDetailsProvider
    {
        public IInsuranceDetailsControl Get(VersicherungModel model)
        {
            if (model.VersTyp == null)
            {
                return null;
            }

            var type = (LohncodePerson)model.VersTyp.Value;
            switch (type)
            {
                case LohncodePerson.AHV:
                    return new AhvDetailsControl().SetModel(model);
                case LohncodePerson.UVG:
                case LohncodePerson.nBU:
                    return new UvgDetailsControl().SetModel(model);
                case LohncodePerson.UVGZ:
                case LohncodePerson.nBUZ:
                    return new UvgzDetailsControl().SetModel(model);
                case LohncodePerson.KTG:
                case LohncodePerson.TaggeldKollektiv:
                    return new KtgDetailsControl().SetModel(model);
                case LohncodePerson.BVG:
                case LohncodePerson.BVGZwei:
                    return new BvgDetailsControl().SetModel(model);
                case LohncodePerson.PK:
                    return new PkDetailsControl().SetModel(model);
                case LohncodePerson.KK:
                    return new KkDetailsControl().SetModel(model);
                case LohncodePerson.FAK:
                    return new FakDetailsControl().SetModel(model);
                case LohncodePerson.FAKVerband:
                    return new FakVerbandDetailsControl().SetModel(model);
                case LohncodePerson.QST:
                    return new QstDetailsControl().SetModel(model);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
