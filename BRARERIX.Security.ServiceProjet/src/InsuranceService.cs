/*
 * Data object for an insurance record. The Required message and the 50-character limit on
 * InsuranceName apply only when DataAnnotations validation is run.
 */
using System;
using BRARERIX.Security.BaseType;
using System.ComponentModel.DataAnnotations;

namespace BRARERIX.Security.ServiceProjet
{
    public class InsuranceService
    {
        public string SLNo { get; set; }
        public int InsuranceID { get;set; }
        [StringLength(50)]
        [Required(ErrorMessage = "Insurance Name Must Required")]
        public string InsuranceName { get; set; }
        public int UserID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime UpdateDate { get; set; }
     }

}
