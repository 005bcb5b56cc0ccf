/*
 * Row shape for the VwRaporYuklemeDatCarsafKontrol relation, built only from nullable dates and
 * strings on top of ModelBase. The fields come in parallel groups, such as YuklemePlaka beside
 * CarsafPlaka and YuklemeSofor beside CarsafSofor, so one row puts both sides next to each other
 * for comparison.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    [Table("VwRaporYuklemeDatCarsafKontrol")]
    public class VwRaporYuklemeDatCarsafKontrol : ModelBase
    {

        /// <summary>
        /// System.Nullable&lt;System.DateTime&gt; is the same type as DateTime?. An absent date
        /// reads as null, not as DateTime.MinValue.
        /// </summary>
        public System.Nullable<System.DateTime> YuklemeEmriTeslimTarih { get; set; }
        public System.Nullable<System.DateTime> CikisDatTarih { get; set; }
        public System.Nullable<System.DateTime> CarsafTarih { get; set; }
        public System.Nullable<System.DateTime> CikisDatOlusturmaTarih { get; set; }
        public System.Nullable<System.DateTime> CarsafOlusturmaTarih { get; set; }
        public string YuklemeEmriNo { get; set; }
        public string SubeAdi { get; set; }
        public string CikisDat { get; set; }
        public string CarsafBilgi { get; set; }
        public string YuklemePlaka { get; set; }
        public string CarsafPlaka { get; set; }
        public string YuklemeSofor { get; set; }
        public string CarsafSofor { get; set; }
        public string YuklemeOlusturanKisi { get; set; }
        public string CikisDatOlusturanKisi { get; set; }
        public string CarsafOlusturanKisi { get; set; }
    }
}
