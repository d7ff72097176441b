/*
 * Gives each of the eight company settings pages a fixed number from 0 to 7.
 */
namespace SM2.Forms.Firma
{
    internal enum FirmaPages
    {
        FirmaInfo = 0,
        FirmaBUR = 1,
        FirmaStatistik = 2,
        FirmaLohnausweis = 3,
        FirmaNotizen = 4,
        FirmaDoocuments = 5,
        FirmaAuszahlung = 6,
        FirmaLohnblattBemerkungen = 7,
    }
}
