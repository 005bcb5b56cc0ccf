/*
 * Maps a row of TblCustomerUrunYasaklaMaster on top of ModelBase: a description, an optional
 * expiry date and an active flag.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblCustomerUrunYasaklaMaster")]
    public class CustomerUrunYasaklaMaster : ModelBase
    {
        public string Aciklama { get; set; }
        public DateTime? ExpireDate { get; set; }
        public bool Aktif { get; set; }
    }
}
