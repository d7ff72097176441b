/*
 * Models rows of a payroll insurance setup. Each item carries a LohncodePerson type tag, a
 * VersicherungId, a row number (Zeile), a code, four label strings, an archived flag and optional
 * foreign keys that are filled after construction. Callers build a concrete item, whose
 * constructor fixes the type and decides how the code is formed. They then chain the FkDyn…,
 * FkFirmaVers and LohnCodeKey setters, and readers see those values only through the matching Get
 * methods on IVersicherungItem. Every key stays null until its setter runs, and LohncodeNr follows
 * from whatever LohnCodeKey was last set.
 */
using System.Xml.Serialization;
using Commons.API.i18n;

namespace Commons.API
{
    public class Data
    {
        /// <summary>
        /// Type, row, code and VersicherungId are read-only, while the labels and Archiviert have
        /// setters and may change after creation; each nullable getter returns null when no key was
        /// assigned.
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
        
        
        /// <summary>
        /// Pair of values that identify a Lohncode; of the two, only lohncodenr is read in this
        /// file, through LohncodeNr.
        /// </summary>
        public interface ILohnCodeKey
        {
            int fk_lohncode { get; }
            int lohncodenr { get; }
        }

        public abstract class VersicherungItemBase : IVersicherungItem
        {
            /// <summary>
            /// Each key field is null until its fluent setter is called, and the getters below
            /// return the field as stored, null included.
            /// </summary>
            private int? _fkDynAhv;
            private int? _fkDynFak;
            private int? _fkDynPk;
            private int? _fkDynQst;
            private int? _fkDynSuva;
            private int? _fkDynBvg;
            private int? _fkFirmaVers;
            private ILohnCodeKey _lohncodeKey;

            /// <summary>
            /// Stores all arguments unchanged; subclasses pass a fixed LohncodePerson and their own
            /// form of code, so the Code seen here may be null, empty or derived.
            /// </summary>
            protected VersicherungItemBase(LohncodePerson typ, int versId, int zeile, string code,
                string bezeichnung0, string bezeichnung1, string bezeichnung2, string bezeichnung3)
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
            /// Virtual but get-only and assigned once in the constructor, so the value is whatever
            /// the subclass passed to base.
            /// </summary>
            public virtual string Code { get; }
            public string Bezeichnung0 { get; set; }
            public string Bezeichnung1 { get; set; }
            public string Bezeichnung2 { get; set; }
            public string Bezeichnung3 { get; set; }
            public int VersicherungId { get; }
            public bool Archiviert { get; set; }

            /// <summary>
            /// Null when no key has been set; otherwise it is the key's lohncodenr, so a key with
            /// lohncodenr 120 gives 120.
            /// </summary>
            public int? LohncodeNr => this.GetLohnCodeKey() == null ? null : (int?) this.GetLohnCodeKey().lohncodenr;

            /// <summary>
            /// Each fluent setter overwrites one field, accepts null to clear it and returns this
            /// typed as VersicherungItemBase, so a chain started on a subclass continues on the
            /// base type; the setters can be called in any order and repeated, and the last call
            /// wins.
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

            /// <summary>
            /// Keeps the reference as given; GetLohnCodeKey returns that same object and LohncodeNr
            /// reads its lohncodenr.
            /// </summary>
            public VersicherungItemBase LohnCodeKey(ILohnCodeKey key)
            {
                _lohncodeKey = key;
                return this;
            }

            public int? GetFkDynAhv()
            {
                return _fkDynAhv;
            }

            public int? GetFkDynFak()
            {
                return _fkDynFak;
            }

            public int? GetFkDynPk()
            {
                return _fkDynPk;
            }

            public int? GetFkDynQst()
            {
                return _fkDynQst;
            }

            public int? GetFkDynSuva()
            {
                return _fkDynSuva;
            }

            public int? GetFkDynBvg()
            {
                return _fkDynBvg;
            }

            public int? GetFkFirmaVers()
            {
                return _fkFirmaVers;
            }

            public ILohnCodeKey GetLohnCodeKey()
            {
                return _lohncodeKey;
            }

            /// <summary>
            /// Only Bezeichnung0 of the four labels appears, and GetType() prints the runtime
            /// nested type name, for example Commons.API.Data+NBUVersItem.
            /// </summary>
            public override string ToString()
            {
                return
                    $"{GetType()}[VersicherungId:{VersicherungId}, Zeile:{Zeile}, Code:{Code}, Bezeichnung:{Bezeichnung0} ]";
            }
        }

        /// <summary>
        /// Always passes a null code, so Code is null for every AHVVersItem.
        /// </summary>
        public class AHVVersItem : VersicherungItemBase
        {
            public AHVVersItem(int versId, int zeile, string bezeichnung0, string bezeichnung1, string bezeichnung2,
                string bezeichnung3) : base(LohncodePerson.AHV, versId, zeile, null, bezeichnung0, bezeichnung1,
                bezeichnung2, bezeichnung3)
            {
            }
        }

        public class NBUVersItem : VersicherungItemBase
        {
            /// <summary>
            /// Appends zeile - 1 to the given code by string concatenation: code "N" with zeile 3
            /// gives "N2", and a null code with zeile 1 gives "0".
            /// </summary>
            public NBUVersItem(int versId, int zeile, string code, string bezeichnung0, string bezeichnung1,
                string bezeichnung2, string bezeichnung3) :
                base(LohncodePerson.NBU, versId, zeile, code + (zeile - 1), bezeichnung0, bezeichnung1, bezeichnung2,
                    bezeichnung3)

            {
            }
        }

        /// <summary>
        /// Shared abstract parent of UVGZVersItem and KTGVersItem; it adds nothing and forwards
        /// every argument to the base constructor.
        /// </summary>
        public abstract class UVGZKTGBase : VersicherungItemBase
        {
            protected UVGZKTGBase(LohncodePerson typ, int versId, int zeile, string code, string bezeichnung0,
                string bezeichnung1, string bezeichnung2, string bezeichnung3) : base(typ, versId, zeile, code,
                bezeichnung0, bezeichnung1, bezeichnung2, bezeichnung3)
            {
            }
        }

        /// <summary>
        /// Fixed to LohncodePerson.UVGZ1, as KTGVersItem below is fixed to KTG1; the code is passed
        /// through unchanged.
        /// </summary>
        public class UVGZVersItem : UVGZKTGBase
        {
            public UVGZVersItem(int versId, int zeile, string code, string bezeichnung0, string bezeichnung1,
                string bezeichnung2, string bezeichnung3) : base(LohncodePerson.UVGZ1, versId, zeile, code, bezeichnung0,
                bezeichnung1, bezeichnung2, bezeichnung3)
            {
            }
        }

        public class KTGVersItem : UVGZKTGBase
        {
            public KTGVersItem(int versId, int zeile, string code, string bezeichnung0, string bezeichnung1,
                string bezeichnung2, string bezeichnung3) : base(LohncodePerson.KTG1, versId, zeile, code, bezeichnung0,
                bezeichnung1, bezeichnung2, bezeichnung3)
            {
            }
        }

        /// <summary>
        /// BVGVersItem and PKVersItem take code before zeile, unlike the other constructors here,
        /// so positional calls must follow this order.
        /// </summary>
        public class BVGVersItem : VersicherungItemBase
        {
            public BVGVersItem(int versId, string code, int zeile, string bezeichnung0, string bezeichnung1,
                string bezeichnung2, string bezeichnung3) : base(LohncodePerson.BVG, versId, zeile, code, bezeichnung0,
                bezeichnung1, bezeichnung2, bezeichnung3)
            {
            }
        }

        public class PKVersItem : VersicherungItemBase
        {
            public PKVersItem(int versId, string code, int zeile, string bezeichnung0, string bezeichnung1,
                string bezeichnung2, string bezeichnung3) : base(LohncodePerson.PK, versId, zeile, code, bezeichnung0,
                bezeichnung1, bezeichnung2, bezeichnung3)
            {
            }
        }

        public class KKVersItem : VersicherungItemBase
        {
            /// <summary>
            /// Passes string.Empty rather than null as code, so Code is empty, not null, unlike
            /// AHVVersItem.
            /// </summary>
            public KKVersItem(int versId, int zeile, string bezeichnung0, string bezeichnung1, string bezeichnung2,
                string bezeichnung3) :
                base(LohncodePerson.KK, versId, zeile, string.Empty, bezeichnung0, bezeichnung1, bezeichnung2,
                    bezeichnung3)
            {
            }
        }
    }
}
