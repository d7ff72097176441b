/*
 * Maps a sal_kstsichtweisen record into an editable model of a cost object. It copies the key, the
 * number, four trimmed Bezeichnung texts, hierarchy fields, dates, audit data and Sichtweise. The
 * int Id required by IModel<int> is not stored on its own: it reads and writes the key_kst field
 * inside the held KstKey, so Id and Key.key_kst always agree. IstEndstufe gives a boolean view
 * over the nullable endstufe integer.
 */
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using Payroll.Model;
using SM2.BIZ;
using System;
using KstKey = SM2.BIZ.sal_kostenstellen.KstKey;

namespace SM2.UIModel
{
    public class KostenträgerModel : I18nBezeichnung, IModel<int>
    {
        /// <summary>
        /// This is the backing store for both Key and Id, so replacing Key also changes the value
        /// Id returns.
        /// </summary>
        private KstKey _kstKey;

        /// <summary>
        /// Constructs a new empty instance 
        /// </summary>
        public KostenträgerModel()
        {
         }


        public KostenträgerModel(sal_kstsichtweisen source)
        {
            Key = source.key;

            // Only kstnr and the Bezeichnung texts go through SecureTrim. Values such as
            // bemerkungen, insertuser and insertmachine are copied as they are.
            kstnr = source.kstnr.SecureTrim();
            Bezeichnung0 = source.bezeichnung0.SecureTrim();
            Bezeichnung1 = source.bezeichnung1.SecureTrim();
            Bezeichnung2 = source.bezeichnung2.SecureTrim();
            Bezeichnung3 = source.bezeichnung3.SecureTrim();
            endstufe = source.endstufe;
            fk_parent = source.fk_parent;
            bemerkungen = source.bemerkungen;
            fromdate = source.fromdate;
            insertdate = source.insertdate;
            insertuser = source.insertuser;
            insertmachine = source.insertmachine;
            ObbenixID = source.ObbenixID;
            PelriDorD = source.PelriDorD;
            Enddatum = source.Enddatum;
            Startdatum = source.Startdatum;
            Sichtweise = source.sichtweise;
        }

        public KstKey Key
        {
            get { return _kstKey; }
            set { _kstKey = value; }
        }

        public int Id
        {
            get
            {
                return _kstKey.key_kst;
            }
            set
            {
                // The write goes into the held key rather than a separate field, so a later read
                // of Key.key_kst returns the new value.
                _kstKey.key_kst = value;
            }
        }

        public string kstnr
        {
            get;
            set;
        }

        public string Bezeichnung0
        {
            get;
            set;
        }

        public string Bezeichnung1
        {
            get;
            set;
        }

        public string Bezeichnung2
        {
            get;
            set;
        }

        public string Bezeichnung3
        {
            get;
            set;
        }

        public int? endstufe
        {
            get;
            set;
        }

        public int? fk_parent
        {
            get;
            set;
        }

        public string bemerkungen
        {
            get;
            set;
        }

        public DateTime? fromdate
        {
            get;
            set;
        }

        public DateTime? Startdatum
        {
            get;
            set;
        }

        public DateTime? Enddatum
        {
            get;
            set;
        }


        public DateTime? insertdate
        {
            get;
            set;
        }

        public string insertuser
        {
            get;
            set;
        }

        public string insertmachine
        {
            get;
            set;
        }

        public int? ObbenixID
        {
            get;
            set;
        }

        public Guid? PelriDorD
        {
            get;
            set;
        }

        public int Sichtweise
        {
            get;
            set;
        }

        public bool IstEndstufe
        {
            get
            {
                // Only the exact value 1 counts as a final level. Null, 0, or any other number
                // such as 2 all read as false.
                return endstufe == 1;
            }
            set
            {
                // After any write, endstufe is non-null: true stores 1 and false stores 0. For
                // example, a record read with endstufe 2 and then set to false holds 0, not 2.
                this.endstufe = (value ? 1 : 0);
            }
        }

        public override string ToString()
        {
            // Key.key_kst is the same value Id returns, so the output shows the identifier next to
            // the number and the final-level flag.
            return string.Format("KostenträgerModel[Key:{0}, kstnr:{1}, IstEndstufe:{2}]",
                                 Key.key_kst,
                                 kstnr,
                                 IstEndstufe);
        }
    }
}
