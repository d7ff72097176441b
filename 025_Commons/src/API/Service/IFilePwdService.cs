/*
 * Encrypts and decrypts password strings, and reads and stores the owner password.
 */
namespace Commons.API.Service
{
    public interface IFilePwdService
    {
        string DecryptPassword(string password);

        string GetOwnerPwd();

        void SaveOwnerPwd(string pwd);

        string EncryptPassword(string password);
    }
}
