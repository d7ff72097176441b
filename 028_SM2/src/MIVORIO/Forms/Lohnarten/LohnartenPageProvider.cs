/*
 * Maps each Lohnarten page key to the form type that shows it, registering six pages for a
 * MainLohnartenForm parent and giving every page the same setup callback.
 */
using NLog;
using NLog.Fluent;
using SM2.BIZ.Enums;
using SM2.BIZ.Interfaces;
using SM2.BIZ.Model;

namespace SM2.Forms.Lohnarten
{
   internal class LohnartenPageProvider : ModControlPageProvider<LohnartModel, LohnartenPages>
   {
      /// <summary>
      /// Registration happens in the constructor, so the page set is fixed once the provider
      /// exists.
      /// </summary>
      internal LohnartenPageProvider(MainLohnartenForm parent)
         : base(parent)
      {
         // Each callback calls DisableControlReadonlyState on x. A new page needs its own Register
         // call with this callback to behave like the others.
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
