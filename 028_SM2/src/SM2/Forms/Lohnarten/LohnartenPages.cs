/*
 * Internal list of six pages, Steuerung (0) through Statistik (5).
 */
using CommonsUI;
using DevExpress.XtraEditors;

namespace SM2.Forms.Lohnarten
{
    enum LohnartenPages
    {
        Steuerung,
        Berechnung,
        Lohnblatt,
        Notizen,
        Lohnausweis,
        Statistik,
    }
}
