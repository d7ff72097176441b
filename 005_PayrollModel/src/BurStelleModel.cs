/*
 * Links a Stelle key to a Bur from the start date Von, carrying both the BurKey and the loaded
 * BurModel.
 */
using System;

namespace Payroll.Model
{
    public class BurStelleModel
    {
        public override string ToString()
        {
            return $"BurStelleModel[ Id:{Id}, BurKey:{BurKey}, FkStelleKey:{FkStelleKey}]";
        }

        public int Id { get; set; }
        public DateTime Von { get; set; }
        public int FkStelleKey { get; set; }
        public int BurKey { get; set; }
        public BurModel Bur { get; set; }
    }
}
