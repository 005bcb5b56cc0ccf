/*
 * Holds a two-level tree of category entries. AltKirilim owns a list of AltKatKir, and each
 * AltKatKir owns a list of BagliAltKatKir. BagliAltKatKir has the same four scalar fields but no
 * list of its own, so nesting stops at that second level.
 */
using System.Collections.Generic;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class AltKirilim
    {
        /// <summary>
        /// Not initialised, so it stays null until assigned; check for null before iterating.
        /// </summary>
        public List<AltKatKir> AltKatKirs { get; set; } 
    }

    public class AltKatKir
    {
        public long AltKategoriId { get; set; }
        public long BagliAltKategoriId { get; set; }
        public string Aciklama { get; set; } 
        public int MyProperty { get; set; }
        /// <summary>
        /// Also null until assigned. It holds the only link from an AltKatKir to its BagliAltKatKir
        /// entries.
        /// </summary>
        public List<BagliAltKatKir> altKatKir { get; set; }
    }

    public class BagliAltKatKir
    {
        public long AltKategoriId { get; set; }
        public long BagliAltKategoriId { get; set; }
        public string Aciklama { get; set; } 
        public int MyProperty { get; set; }
    }
}
