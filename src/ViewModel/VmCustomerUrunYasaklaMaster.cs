/*
 * Plain holder of an Id, a description, an optional ExpireDate and an Aktif flag, with no mapping
 * attributes. A null ExpireDate means none is set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using GalbeLor.Stock.Model.ViewModel;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class VmCustomerUrunYasaklaMaster
    {
        public long Id { get; set; }
        public string Aciklama { get; set; }
        public DateTime? ExpireDate { get; set; }
        public bool Aktif { get; set; }
    }
}
