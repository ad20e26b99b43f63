/*
 * Data object for an Evidance record. StringLength(50) and Required on EvidanceName are checked
 * only when something runs DataAnnotations validation, not on assignment.
 */
using System;
using BRARERIX.Security.BaseType;
using System.ComponentModel.DataAnnotations;

namespace BRARERIX.Security.ServiceProjet
{
    public class EvidanceService
    {
        public string SLNo { get; set; }
        public int EvidanceID { get;set; }
        [StringLength(50)]
        [Required(ErrorMessage = "Evidance Name Must Required")]
        public string EvidanceName { get; set; }
        public int UserID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime UpdateDate { get; set; }
     }

}
