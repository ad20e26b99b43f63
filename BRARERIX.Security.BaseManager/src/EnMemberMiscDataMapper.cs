/*
 * Moves member miscellaneous rows between the entity context and MemberMisc objects. Each call
 * opens its own VelvovexEntities context on the connection string read at construction. On read,
 * each row is joined to its member master record to fill in the member name. Save inserts when
 * MemberMiscAuto is 0 and otherwise overwrites the stored row. Delete removes the one row with the
 * given key.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Linq;
using System.Data.Entity.Core.Objects;

using BRARERIX.Security.Base;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.BaseManager
{
    public class EnMemberMiscDataMapper : IMemberMiscDataMapper
    {
        private string connectionStringCr=BRARERIXConfig.GetConnectionStringVelvovex();
        private VelvovexEntities ctx;

        public void Delete(IMemberMisc membermisc)
        {
            using (VelvovexEntities ctx = new VelvovexEntities(connectionStringCr))
            {
                // Single throws when no row or more than one row matches, so an unknown key raises
                // before DeleteObject is called.
                EnMemberMasterMisc enmembermastermisc = (from e in ctx.EnMemberMasterMiscs
                                                   where e.MemberMiscAuto == membermisc.MemberMiscAuto
                                                   select e).Single();


                ctx.DeleteObject(enmembermastermisc);
                ctx.SaveChanges();
                ctx.Dispose();
            }
        }

        public IList<IMemberMisc> GetMemberMiscs(IList<int> ids)
        {
            List<EnMemberMasterMisc> enmembermastermiscs = new List<EnMemberMasterMisc>();
            List<IMemberMisc> membermiscs = new List<IMemberMisc>();
            using (VelvovexEntities entities = new VelvovexEntities(connectionStringCr))
            {
                
                if (ids == null)
                {
                    enmembermastermiscs = entities.EnMemberMasterMiscs.ToList();
                }
                else
                {
                   
                    // Null ids returns all rows, and an empty list returns none. The key is cast
                    // to int for the Contains filter, which runs in the database query.
                    enmembermastermiscs = entities.EnMemberMasterMiscs.Where(e => ids.Contains((int)e.MemberMiscAuto)).ToList();
                }

                foreach (EnMemberMasterMisc enmembermasterMisc in enmembermastermiscs)
                {
                   
                    // This issues one extra query per row. SingleOrDefault gives null when the
                    // member master is missing and throws if two masters share the MemberAuto.
                    EnMemberMaster enmember = (from e in entities.EnMemberMasters
                                            where e.MemberAuto == enmembermasterMisc.MemberAuto
                                            select e).SingleOrDefault();
                    
                    // A missing master leaves the name null. When the stored value is null,
                    // Convert.ToInt32 and Convert.ToBoolean give 0 and false, and
                    // Convert.ToDateTime gives DateTime.MinValue.
                    MemberMisc membermisc = new MemberMisc(enmembermasterMisc.SLNo, int.Parse(enmembermasterMisc.MemberMiscAuto.ToString()),
                               int.Parse(enmembermasterMisc.MemberAuto.ToString()), int.Parse(enmembermasterMisc.MemberNo.ToString()), enmember == null ? null : enmember.MemberName,
                               Convert.ToInt32(enmembermasterMisc.Shares),enmembermasterMisc.FirstDate,Convert.ToInt32(enmembermasterMisc.NoOfFamilyMember),
                              Convert.ToBoolean(enmembermasterMisc.DoNotTakeInsurance),enmembermasterMisc.UserID,enmembermasterMisc.EntryDate,Convert.ToDateTime( enmembermasterMisc.UpdateDate));

                    membermiscs.Add(membermisc);
                }
            }

            return membermiscs;
        }

        public void Save(IMemberMisc membermisc)
        {
            EnMemberMasterMisc upmembermisc;
            // A key of 0 means insert. Any key produced for the new row stays on the entity and is
            // not written back to membermisc.
            if (membermisc.MemberMiscAuto == 0)
            {
                using (VelvovexEntities ctx = new VelvovexEntities(this.connectionStringCr))
                {
                    // The member name is not a column of this row. It only comes back on read,
                    // from the member master.
                    EnMemberMasterMisc enmembermisc = new EnMemberMasterMisc()
                    {
                        SLNo = membermisc.SLNo,
                        MemberMiscAuto = membermisc.MemberMiscAuto,
                        MemberAuto = membermisc.MemberAuto,
                        MemberNo = membermisc.MemberNo,
                        Shares = membermisc.Shares,
                        FirstDate=membermisc.FirstDate,
                        NoOfFamilyMember=membermisc.NoOfFamilyMember,
                        DoNotTakeInsurance=membermisc.DoNotTakeInsurance,
                        UserID=membermisc.UserID,
                        EntryDate=membermisc.EntryDate,
                        UpdateDate=membermisc.UpdateDate
                    };
                    ctx.AddToEnMemberMasterMiscs(enmembermisc);
                    ctx.SaveChanges();

                }

            }
            else
                
            {
                
                using (VelvovexEntities ctx1 = new VelvovexEntities(this.connectionStringCr))
                {

                    // First throws when the key is not found. Only the first row with that key is
                    // changed.
                    upmembermisc = (from e1 in ctx1.EnMemberMasterMiscs where e1.MemberMiscAuto == membermisc.MemberMiscAuto select e1).First();

                    upmembermisc.SLNo = membermisc.SLNo;
                    upmembermisc.MemberMiscAuto = membermisc.MemberMiscAuto;
                    upmembermisc.MemberAuto = membermisc.MemberAuto;
                    upmembermisc.MemberNo = membermisc.MemberNo;
                    upmembermisc.Shares = membermisc.Shares;
                    upmembermisc.FirstDate =membermisc.FirstDate;
                    upmembermisc.NoOfFamilyMember =membermisc.NoOfFamilyMember;
                    upmembermisc.DoNotTakeInsurance =membermisc.DoNotTakeInsurance;
                    upmembermisc.UserID =membermisc.UserID;
                    upmembermisc.EntryDate=membermisc.EntryDate;
                    upmembermisc.UpdateDate=membermisc.UpdateDate;

                    // All the copied columns are saved as one update before the context is
                    // disposed.
                    ctx1.SaveChanges();

                }
            }
        }
    }

    
}
