using System;

namespace IxtaVik.Encryption
{
    /// <summary>
    /// Атрибут для полей, которые могут быть зашифрованными
    /// </summary>
    public class EncryptedFieldAttribute : Attribute
    {
        /// <summary>
        /// Идентификатор клиентского поля, определяющий шифруется ли поле или нет
        /// </summary>
        public Enum ClientFID { get; private set; }

        /// <summary>
        /// Конструктор атрибута
        /// </summary>
        /// <param name="clientFID">Идентификатор клиентского поля</param>
        public EncryptedFieldAttribute(object clientFID)
        {
            ClientFID = (Enum)clientFID;
        }
    }
}
