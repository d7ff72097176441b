using System;
using Obbenix.Localization;

namespace IxtaVik
{
    /// <summary>
    /// Attribute Definition für Commands
    /// </summary>
    public class TzCommandAttribute : Attribute
    {
        /// <summary>
        /// Command
        /// </summary>
        public readonly TzCommand Cmd;

        /// <summary>
        /// Command Name
        /// </summary>
        public readonly string Name;

        /// <summary>
        /// Area der AccessRight AccessControlled Methoden.
        /// </summary>
        public readonly TzAccessArea AccessArea;

        /// <summary>
        /// Methoden der AccessRight AccessControlled Methoden.
        /// </summary>
        public readonly TzAccessMethod AccessMethod;

        /// <summary>
        /// Führt dieses Command irgendwelche Schreibvorgänge aus. (INSERT UPDATE DELETE SEQUENCE)
        /// </summary>
        public readonly bool IsModify;

        /// <summary>
        /// Info für das Sar-Rechte-System (oder null)
        /// </summary>
        public readonly TzSarInfo SarInfo;

        /// <summary>
        /// Findet eine ClientRights (LastTimestamp) überprüfung statt.
        /// </summary>
        public readonly bool IsCheckLastTimeStamp;

        /// <summary>
        /// Benötigt die Methode eine SQL-Connection (false wenn das Command kein sql braucht zB ProductCode)
        /// </summary>
        public readonly bool IsSqlConnection;

        /// <summary>
        /// Wird die Fehlerbehandlung von der Methode direct ausgeführt.
        /// </summary>
        public readonly bool IsHandleException;

        /// <summary>
        /// Ausführung mit LOCK auf FinanceState
        /// </summary>
        protected bool withLock;

        /// <summary>
        /// Ausführung im Async-Modus
        /// </summary>
        protected bool isAsync;

        /// <summary>
        /// Ausführung im Async-Modus
        /// </summary>
        public bool IsAsync
        {
            get { return isAsync; }
        }

        /// <summary>
        /// Ausführung mit LOCK auf FinanceState
        /// </summary>
        public bool WithLock
        {
            get { return withLock; }
        }

        protected TzCommandAttribute()
        {
        }

        public TzCommandAttribute(TzCommand cmd, TzAccessArea accessArea, TzAccessMethod accessMethod, bool isCheckLastTimeStamp = false, bool isSqlConnection = true, bool isModify = false, bool isHandleException = false)
        {
            Cmd = cmd;
            Name = TzLocalization.GetEnumText(cmd);
            AccessArea = accessArea;
            AccessMethod = accessMethod;
            IsModify = isModify;
            IsCheckLastTimeStamp = false;
            IsSqlConnection = isSqlConnection;
            IsHandleException = isHandleException;

            if (AccessArea != TzAccessArea.NONE)
            {
                TzAccessAreaAttribute accessAttribute = TzAttributProvider.GetAccessAreaAttribute(AccessArea);

                SarInfo = accessAttribute.sarInfo;

                if (SarInfo.kind == TzSarKind.ClientRights)
                {
                    IsCheckLastTimeStamp = isCheckLastTimeStamp;
                }

                foreach (TzAccessMethod value in TzFilter.EmptyFilter | TzAccessMethod.INSERT | TzAccessMethod.UPDATE | TzAccessMethod.DELETE)
                {
                    if (Convert.ToBoolean(value & AccessMethod))
                    {
                        IsModify = true;
                        break;
                    }
                }
            }
            else
            {
                IsCheckLastTimeStamp = isCheckLastTimeStamp;
            }

            if (AccessMethod == TzAccessMethod.EmptyFilter)
            {
                IsModify = IsCheckLastTimeStamp || isModify;
            }
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Command Attribute für Methoden die kein SQL verwenden und ohne Check LastTimestamp durchgeführt werden
        /// </summary>
        public TzCommandAttribute(TzCommand cmd) :
            this(cmd, TzAccessArea.NONE, TzAccessMethod.EmptyFilter, false, false, false, false)
        {
        }

        /// <summary>
        /// Command Attribute für Methoden die SQL verwenden und ohne Check LastTimestamp durchgeführt werden
        /// </summary>
        public TzCommandAttribute(TzCommand cmd, TzAccessArea accessArea, TzAccessMethod method) :
            this(cmd, accessArea, method, false, true, false, false)
        {
        }
    }

    public class TzModifyCommandAttribute : TzCommandAttribute
    {
        public TzModifyCommandAttribute(TzCommand cmd, TzAccessArea accessArea, TzAccessMethod method, bool isCheckLastTimeStamp = false, bool isSqlConnection = true) : 
            base(cmd, accessArea, method, isCheckLastTimeStamp, isSqlConnection, true, false)
        {
        }
    }

    public class TzLockModifyCommandAttribute : TzCommandAttribute
    {
        public TzLockModifyCommandAttribute(TzCommand cmd, TzAccessArea accessArea, TzAccessMethod method, bool IsCheckLastTimeStamp = false, bool IsSqlConnection = true) :
            base(cmd, accessArea, method, IsCheckLastTimeStamp, IsSqlConnection, true, false)
        {
            withLock = true;
        }
    }

    public class TzAsyncCommandAttribute : TzCommandAttribute
    {
        public TzAsyncCommandAttribute(TzCommand cmd, TzAccessArea accessArea, TzAccessMethod method, bool IsCheckLastTimeStamp = false, bool IsSqlConnection = true, bool IsModify = false) :
            base(cmd, accessArea, method, IsCheckLastTimeStamp, IsSqlConnection, IsModify, false)
        {
            isAsync = true;
        }
    }

    public class TzExCommandAttribute : TzCommandAttribute
    {
        public TzExCommandAttribute(TzCommand cmd, TzAccessArea accessArea, TzAccessMethod method) :
            base(cmd, accessArea, method, false, true, false, true)
        {

        }
    }
}
