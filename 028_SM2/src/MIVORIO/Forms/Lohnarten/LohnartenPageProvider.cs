using NLog;
using NLog.Fluent;
using MIVORIO.BIZ.Enums;
using MIVORIO.BIZ.Interfaces;
using MIVORIO.BIZ.Model;
using MIVORIO.Forms.Einstellungen.Brirelio;

namespace MIVORIO.Forms.Lohnarten
{
   internal class LohnartenPageProvider : ModControlPageProvider<LohnartModel, LohnartenPages>
   {
      internal LohnartenPageProvider(MainLohnartenForm parent)
         : base(parent)
      {
         this.Register(LohnartenPages.Steuerung, typeof(LoaSteuerungForm), x =>
         {
            x.DisableControlReadonlyState();
         });

         this.Register(LohnartenPages.Berechnung, typeof(LoaBerechnungForm), x =>
         {
            x.DisableControlReadonlyState();
         });

         this.Register(LohnartenPages.Lohnblatt, typeof(LoaLohnblattForm), x =>
         {
            x.DisableControlReadonlyState();
         });

         this.Register(LohnartenPages.Notizen, typeof(LoaNotizenForm), x =>
         {
            x.DisableControlReadonlyState();
         });

         this.Register(LohnartenPages.Lohnausweis, typeof(LoaLohnausweisForm), x =>
         {
            x.DisableControlReadonlyState();
         });

         this.Register(LohnartenPages.Statistik, typeof(LoaStatistikForm), x =>
         {
            x.DisableControlReadonlyState();
         });

      }
   }
}
