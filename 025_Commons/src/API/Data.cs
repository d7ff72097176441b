/*
 * Defines insurance line items that share a base class holding a type, an insurance id, a Zeile
 * number, a code and four label strings, and each concrete class fixes the LohncodePerson type it
 * passes to the base. Identity fields are set once in the constructor. The optional foreign keys
 * and the ILohnCodeKey are attached afterwards through chained setters on the base and read back
 * through the matching Get methods that the interface requires. LohncodeNr is derived from the
 * attached key, so it stays null until LohnCodeKey is called with a key.
 */
using Commons.API.i18n;

namespace Commons.API
{
    public class Data
    {
        /// <summary>
        /// Pairs fk_lohncode and lohncodenr, and an item holds one only after LohnCodeKey is set.
        /// </summary>
        public interface ILohnCodeKey
        {
            int fk_lohncode { get; }
            int lohncodenr { get; }
        }

        /// <summary>
        /// The four Bezeichnung labels are settable, so they can be replaced after construction,
        /// while type, Zeile, code and id are read-only.
        /// </summary>
        public interface IVersicherungItem : I18nBezeichnung
        {
            string Bezeichnung0 { get; set; }
            string Bezeichnung1 { get; set; }
            string Bezeichnung2 { get; set; }
            string Bezeichnung3 { get; set; }
            LohncodePerson Typ { get; }
            int Zeile { get; }
            string Code { get; }
            int VersicherungId { get; }
            int? GetFkDynAhv();
            int? GetFkDynFak();
            int? GetFkDynBvg();
            int? GetFkDynPk();
            int? GetFkDynQst();
            int? GetFkDynSuva();
            int? GetFkFirmaVers();
            ILohnCodeKey GetLohnCodeKey();
            bool Archiviert { get; set; }
            int? LohncodeNr { get; }
        }

        public abstract class VersicherungItemBase : IVersicherungItem
        {
            /// <summary>
            /// Each key stays null until its setter is called, and the Get methods return it
            /// unchanged, null included.
            /// </summary>
            private int? _fkDynAhv;
            private int? _fkDynFak;
            private int? _fkDynPk;
            private int? _fkDynQst;
            private int? _fkDynSuva;
            private int? _fkDynBvg;
            private int? _fkFirmaVers;
            private ILohnCodeKey _lohncodeKey;   
            protected VersicherungItemBase(LohncodePerson typ, int versId, int zeile, string code, string bezeichnung0,
                string bezeichnung1, string bezeichnung2, string bezeichnung3)
            {
                Typ = typ;
                VersicherungId = versId;
                Code = code;
                Bezeichnung0 = bezeichnung0;
                Bezeichnung1 = bezeichnung1;
                Bezeichnung2 = bezeichnung2;
                Bezeichnung3 = bezeichnung3;
                Zeile = zeile;
            }

            public LohncodePerson Typ { get; }
            public int Zeile { get; }

            /// <summary>
            /// Virtual, so a subclass can override it, while the base only returns what its
            /// constructor received.
            /// </summary>
            public virtual string Code { get; }
            public string Bezeichnung0 { get; set; }
            public string Bezeichnung1 { get; set; }
            public string Bezeichnung2 { get; set; }
            public string Bezeichnung3 { get; set; }
            public int VersicherungId { get; }
            public bool Archiviert { get; set; }

            public int? LohncodeNr => GetLohnCodeKey()?.lohncodenr;

            /// <summary>
            /// The setters return VersicherungItemBase, so a chain started on a subclass ends typed
            /// as the base and needs a cast to get the subclass back. Passing null clears a key set
            /// earlier.
            /// </summary>
            public VersicherungItemBase FkFirmaVers(int? fk)
            {
                _fkFirmaVers = fk;
                return this;
            }

            public VersicherungItemBase FkDynBvg(int? fk)
            {
                _fkDynBvg = fk;
                return this;
            }

            public VersicherungItemBase FkDynAhv(int? fk)
            {
                _fkDynAhv = fk;
                return this;
            }

            public VersicherungItemBase FkDynFak(int? fk)
            {
                _fkDynFak = fk;
                return this;
            }

            public VersicherungItemBase FkDynPk(int? fk)
            {
                _fkDynPk = fk;
                return this;
            }

            public VersicherungItemBase FkDynQst(int? fk)
            {
                _fkDynQst = fk;
                return this;
            }

            public VersicherungItemBase FkDynSuva(int? fk)
            {
                _fkDynSuva = fk;
                return this;
            }

            public VersicherungItemBase LohnCodeKey(ILohnCodeKey key )
            {
                _lohncodeKey = key;
                return this;
            }

            public int? GetFkDynAhv() => _fkDynAhv;
            public int? GetFkDynFak() => _fkDynFak;
            public int? GetFkDynPk() => _fkDynPk;
            public int? GetFkDynQst() => _fkDynQst;
            public int? GetFkDynSuva() => _fkDynSuva;
            public int? GetFkDynBvg() => _fkDynBvg;
            public int? GetFkFirmaVers() => _fkFirmaVers;
            public ILohnCodeKey GetLohnCodeKey() => _lohncodeKey;

            /// <summary>
            /// Uses only Bezeichnung0 of the four labels. GetType gives the full nested type name,
            /// for example Commons.API.Data+NBUVersItem.
            /// </summary>
            public override string ToString()
            {
                return $"{GetType()}[VersicherungId:{VersicherungId}, Zeile:{Zeile}, Code:{Code}, Bezeichnung:{Bezeichnung0} ]";
            }
        }


        /// <summary>
        /// Always stored with a null code, so Code returns null for these items.
        /// </summary>
        public class AHVVersItem : VersicherungItemBase
        {
            public AHVVersItem(int versId, int zeile, string bezeichnung0, string bezeichnung1,
                string bezeichnung2, string bezeichnung3): base( LohncodePerson.AHV, versId, zeile, null, bezeichnung0, bezeichnung1, bezeichnung2, bezeichnung3)
            {
            }
        }

        /// <summary>
        /// The stored code appends Zeile minus one to the given code: code "N" with zeile 3 becomes
        /// "N2", and zeile 1 gives "N0".
        /// </summary>
        public class NBUVersItem : VersicherungItemBase
        {
            public NBUVersItem(int versId, int zeile, string code, string bezeichnung0, string bezeichnung1,
                string bezeichnung2, string bezeichnung3)
                : base( LohncodePerson.NBU, versId, zeile, code + (zeile-1), bezeichnung0, bezeichnung1, bezeichnung2, bezeichnung3)
            {
            }
        }

        /// <summary>
        /// Adds nothing to the base but lets UVGZ and KTG items be handled through one type.
        /// </summary>
        public abstract class UVGZKTGBase : VersicherungItemBase
        {
            protected UVGZKTGBase(LohncodePerson typ, int versId, int zeile, string code, string bezeichnung0, string bezeichnung1,
                string bezeichnung2, string bezeichnung3) : base(typ,
                versId, zeile, code, bezeichnung0, bezeichnung1, bezeichnung2,
                bezeichnung3)
            {
            }
        }

        /// <summary>
        /// Always typed UVGZ1, whatever Zeile is passed.
        /// </summary>
        public class UVGZVersItem : UVGZKTGBase
        {
            public UVGZVersItem(int versId, int zeile, string code, string bezeichnung0, string bezeichnung1,
                string bezeichnung2, string bezeichnung3) : base(LohncodePerson.UVGZ1, versId, zeile, code, bezeichnung0,
                bezeichnung1, bezeichnung2, bezeichnung3)
            {
            }
        }

        /// <summary>
        /// Always typed KTG1, whatever Zeile is passed.
        /// </summary>
        public class KTGVersItem : UVGZKTGBase
        {
            public KTGVersItem(int versId, int zeile, string code, string bezeichnung0, string bezeichnung1,
                string bezeichnung2, string bezeichnung3)
                : base(LohncodePerson.KTG1, versId, zeile, code, bezeichnung0, bezeichnung1, bezeichnung2, bezeichnung3)
            {
            }
        }

        /// <summary>
        /// Takes code before zeile, unlike most other item constructors, so positional arguments
        /// must follow this order.
        /// </summary>
        public class BVGVersItem : VersicherungItemBase
        {
            public BVGVersItem(int versId, string code, int zeile, string bezeichnung0, string bezeichnung1,
                string bezeichnung2, string bezeichnung3) : base(LohncodePerson.BVG, versId, zeile, code, bezeichnung0, bezeichnung1,
                bezeichnung2, bezeichnung3)
            {
            }
        }

        public class PKVersItem : VersicherungItemBase
        {
            /// <summary>
            /// Like BVGVersItem, code comes before zeile.
            /// </summary>
            public PKVersItem(int versId, string code, int zeile, string bezeichnung0, string bezeichnung1, string bezeichnung2,
                string bezeichnung3) : base(LohncodePerson.PK, versId, zeile, code, bezeichnung0, 
                bezeichnung1, bezeichnung2, bezeichnung3)
            {
            }
        }

        /// <summary>
        /// Stored with an empty code rather than the null that AHVVersItem uses, so checks on Code
        /// must treat the two differently.
        /// </summary>
        public class KKVersItem : VersicherungItemBase
        {
            public KKVersItem(int versId, int zeile, string bezeichnung0,string bezeichnung1,
                string bezeichnung2, string bezeichnung3)
                : base(LohncodePerson.KK, versId, zeile, string.Empty,  bezeichnung0, bezeichnung1, bezeichnung2, bezeichnung3) 
            {
            }
        }
    }
}
