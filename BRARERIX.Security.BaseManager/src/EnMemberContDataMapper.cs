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
        private string connectionStringCr = BRARERIXConfig.GetConnectionStringVelvovex().ToString();
        private VelvovexEntities ctx;

        public void Delete(IMemberCont membercont)
        {
            using (VelvovexEntities ctx = new VelvovexEntities(connectionStringCr))
            {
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
            List<IMemberCont> allposts = new List<IMemberCont>();
            using (VelvovexEntities entities = new VelvovexEntities(connectionStringCr))
            {
                
                if (ids == null)
                {
                    enmembermastercontacts = entities.EnMemberMasterContactDetails.ToList();
                }
                else
                {
                   
                    enmembermastercontacts = entities.EnMemberMasterContactDetails.Where(e => ids.Contains((int)e.MemberContAuto)).ToList();
                }

                foreach (EnMemberMasterContactDetail enmembermastercontacts1 in enmembermastercontacts)
                {
                    
                    long tempenmembership = enmembermastercontacts1.MemberContAuto;
                   
                    MemberCont membercont = new MemberCont(enmembermastercontacts1.SLNo, int.Parse(enmembermastercontacts1.MemberContAuto.ToString()),
                               int.Parse(enmembermastercontacts1.MemberAuto.ToString()), int.Parse(enmembermastercontacts1.MemberNo.ToString()),
                               enmembermastercontacts1.HouseNo_P,enmembermastercontacts1.WardNo_P,enmembermastercontacts1.Address1_P,enmembermastercontacts1.Address2_P,enmembermastercontacts1.Address3_P,enmembermastercontacts1.City_P,
                               enmembermastercontacts1.Phone_R,enmembermastercontacts1.Phone_O,enmembermastercontacts1.Phone_M,enmembermastercontacts1.Phone_1,enmembermastercontacts1.Phone_2,
                               enmembermastercontacts1.Email,enmembermastercontacts1.Evidance,enmembermastercontacts1.UserID,enmembermastercontacts1.EntryDate,Convert.ToDateTime(enmembermastercontacts1.UpdateDate));
                    membercont.MemberContAuto = int.Parse(tempenmembership.ToString());
                    allposts.Add(membercont);
                }
            }

            return allposts;
        }

        public void Save(IMemberCont membercont)
        {
            EnMemberMasterContactDetail post;
            if (membercont.MemberContAuto == 0)
            {
                using (VelvovexEntities ctx = new VelvovexEntities(this.connectionStringCr))
                {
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
                    ctx.AddToEnMemberMasterContactDetails(enmembercontact);
                    ctx.SaveChanges();

                }

            }
            else
                
            {
                
                using (VelvovexEntities ctx1 = new VelvovexEntities(this.connectionStringCr))
                {

                    post = (from e1 in ctx1.EnMemberMasterContactDetails where e1.MemberContAuto == membercont.MemberContAuto select e1).First();

                    post.SLNo = membercont.SLNo;
                    post.MemberContAuto =membercont.MemberContAuto;
                    post.MemberAuto = membercont.MemberAuto;
                    post.MemberNo = membercont.MemberNo;
                    post.HouseNo_P = membercont.HouseNo_P;
                    post.WardNo_P = membercont.WardNo_P;
                    post.Address1_P =membercont.Address1_P;
                    post.Address2_P =membercont.Address2_P;
                    post.Address3_P =membercont.Address3_P;
                    post.City_P =membercont.City_P;
                    post.Phone_R =membercont.Phone_R;
                    post.Phone_O =membercont.Phone_O;
                    post.Phone_M =membercont.Phone_M;
                    post.Phone_1 =membercont.Phone_1;
                    post.Phone_2 =membercont.Phone_2;
                    post.Email =membercont.Email;
                    post.Evidance=membercont.Evidance;
                    post.UserID =membercont.UserID;
                    post.EntryDate=membercont.EntryDate;
                    post.UpdateDate=membercont.UpdateDate;

                    ctx1.SaveChanges();

                }
            }
        }
    }

    
}
