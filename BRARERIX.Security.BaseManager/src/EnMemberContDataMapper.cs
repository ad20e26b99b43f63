/*
 * Moves member contact rows between the entity context and MemberCont objects. Each method opens
 * and disposes its own VelvovexEntities context, using the connection string read when the mapper
 * is constructed, so no tracked entities live on between calls. Save inserts when MemberContAuto
 * is 0 and otherwise loads the row with that key and overwrites its columns. GetMemberConts reads
 * all rows or those whose key is in ids, and Delete removes the one row with the given key.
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
    public class EnMemberContDataMapper : IMemberContDataMapper
    {
        /// <summary>
        /// Read from BRARERIXConfig once per mapper instance and reused by every context the mapper
        /// opens.
        /// </summary>
        private string connectionStringCr = BRARERIXConfig.GetConnectionStringVelvovex();
        private VelvovexEntities ctx;

        public void Delete(IMemberCont membercont)
        {
            using (VelvovexEntities ctx = new VelvovexEntities(connectionStringCr))
            {
                // Single throws InvalidOperationException when no row or more than one row has the
                // key, so deleting an unknown contact fails before anything is removed.
                EnMemberMasterContactDetail enmembermastercontact = (from e in ctx.EnMemberMasterContactDetails
                                                   where e.MemberContAuto == membercont.MemberContAuto
                                                   select e).Single();


                ctx.DeleteObject(enmembermastercontact);
                ctx.SaveChanges();
                ctx.Dispose();
            }
        }

        public IList<IMemberCont> GetMemberConts(IList<int> ids)
        {
            List<EnMemberMasterContactDetail> enmembermastercontacts = new List<EnMemberMasterContactDetail>();
            List<IMemberCont> memberconts = new List<IMemberCont>();
            using (VelvovexEntities entities = new VelvovexEntities(connectionStringCr))
            {
                
                // A null ids means every contact row. An empty list instead returns no rows.
                if (ids == null)
                {
                    enmembermastercontacts = entities.EnMemberMasterContactDetails.ToList();
                }
                else
                {
                   
                    // The key is cast to int for the comparison, and the Contains filter runs in
                    // the query against the database, not in memory.
                    enmembermastercontacts = entities.EnMemberMasterContactDetails.Where(e => ids.Contains((int)e.MemberContAuto)).ToList();
                }

                foreach (EnMemberMasterContactDetail enmembermastercontact in enmembermastercontacts)
                {
                   
                    // Keys are turned into int through their string form, so a value outside the
                    // int range makes int.Parse throw. If UpdateDate holds null,
                    // Convert.ToDateTime yields DateTime.MinValue.
                    MemberCont membercont = new MemberCont(enmembermastercontact.SLNo, int.Parse(enmembermastercontact.MemberContAuto.ToString()),
                               int.Parse(enmembermastercontact.MemberAuto.ToString()), int.Parse(enmembermastercontact.MemberNo.ToString()),
                               enmembermastercontact.HouseNo_P,enmembermastercontact.WardNo_P,enmembermastercontact.Address1_P,enmembermastercontact.Address2_P,enmembermastercontact.Address3_P,enmembermastercontact.City_P,
                               enmembermastercontact.Phone_R,enmembermastercontact.Phone_O,enmembermastercontact.Phone_M,enmembermastercontact.Phone_1,enmembermastercontact.Phone_2,
                               enmembermastercontact.Email,enmembermastercontact.Evidance,enmembermastercontact.UserID,enmembermastercontact.EntryDate,Convert.ToDateTime(enmembermastercontact.UpdateDate));
                    memberconts.Add(membercont);
                }
            }

            return memberconts;
        }

        public void Save(IMemberCont membercont)
        {
            EnMemberMasterContactDetail upmembercontact;
            // A key of 0 marks a new contact.
            if (membercont.MemberContAuto == 0)
            {
                using (VelvovexEntities ctx = new VelvovexEntities(this.connectionStringCr))
                {
                    // The new entity is sent with MemberContAuto still 0. Any key produced on
                    // insert lands on this entity only and is not copied back to membercont, so
                    // the caller doesn't learn the new key.
                    EnMemberMasterContactDetail enmembercontact = new EnMemberMasterContactDetail()
                    {
                        SLNo = membercont.SLNo,
                        MemberContAuto = membercont.MemberContAuto,
                        MemberAuto = membercont.MemberAuto,
                        MemberNo = membercont.MemberNo,
                        HouseNo_P=membercont.HouseNo_P,
                        WardNo_P=membercont.WardNo_P,
                        Address1_P=membercont.Address1_P,
                        Address2_P=membercont.Address2_P,
                        Address3_P=membercont.Address3_P,
                        City_P=membercont.City_P,
                        Phone_R=membercont.Phone_R,
                        Phone_O=membercont.Phone_O,
                        Phone_M=membercont.Phone_M,
                        Phone_1=membercont.Phone_1,
                        Phone_2=membercont.Phone_2,
                        Email=membercont.Email,
                        Evidance=membercont.Evidance,
                        UserID=membercont.UserID,
                        EntryDate=membercont.EntryDate,
                        UpdateDate=membercont.UpdateDate
                    };
                    // AddToEnMemberMasterContactDetails only queues the insert. SaveChanges then
                    // writes it.
                    ctx.AddToEnMemberMasterContactDetails(enmembercontact);
                    ctx.SaveChanges();

                }

            }
            else
                
            {
                
                using (VelvovexEntities ctx1 = new VelvovexEntities(this.connectionStringCr))
                {

                    // First throws when no row has the key. If several rows share it, only the
                    // first is updated.
                    upmembercontact = (from e1 in ctx1.EnMemberMasterContactDetails where e1.MemberContAuto == membercont.MemberContAuto select e1).First();

                    upmembercontact.SLNo = membercont.SLNo;
                    upmembercontact.MemberContAuto =membercont.MemberContAuto;
                    upmembercontact.MemberAuto = membercont.MemberAuto;
                    upmembercontact.MemberNo = membercont.MemberNo;
                    upmembercontact.HouseNo_P = membercont.HouseNo_P;
                    upmembercontact.WardNo_P = membercont.WardNo_P;
                    upmembercontact.Address1_P =membercont.Address1_P;
                    upmembercontact.Address2_P =membercont.Address2_P;
                    upmembercontact.Address3_P =membercont.Address3_P;
                    upmembercontact.City_P =membercont.City_P;
                    upmembercontact.Phone_R =membercont.Phone_R;
                    upmembercontact.Phone_O =membercont.Phone_O;
                    upmembercontact.Phone_M =membercont.Phone_M;
                    upmembercontact.Phone_1 =membercont.Phone_1;
                    upmembercontact.Phone_2 =membercont.Phone_2;
                    upmembercontact.Email =membercont.Email;
                    upmembercontact.Evidance=membercont.Evidance;
                    upmembercontact.UserID =membercont.UserID;
                    upmembercontact.EntryDate=membercont.EntryDate;
                    upmembercontact.UpdateDate=membercont.UpdateDate;

                    // One SaveChanges writes all the copied columns of the loaded row as a single
                    // update.
                    ctx1.SaveChanges();

                }
            }
        }
    }

    
}
