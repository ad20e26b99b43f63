/*
 * Reads, saves and deletes member records through an Entity Framework context built from the
 * Velvovex connection string, and converts between the EnMemberMaster entity and the Member type.
 * Each method opens its own short-lived context, so no tracked state carries over from one call to
 * the next. Reads copy each entity into a new Member and turn null dates and numbers into
 * defaults. Saves run the sp_InsertMember stored-procedure method on both branches, and the value
 * of MemberAuto picks the branch.
 */
namespace BRARERIX.Security.BaseManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BRARERIX.Security.Base;
    using BRARERIX.Security.BaseType;

    public class EnMemberDataMapper : IMemberDataMapper
    {
        #region "VelvoVexEntity"
        /// <summary>
        /// This is read once, when the mapper is constructed. Every method below opens its own
        /// context with this string.
        /// </summary>
        private string connectionStringCr = BRARERIXConfig.GetConnectionStringVelvovex();
        private VelvovexEntities ctx;
        /// <summary>
        /// Deletes the single row whose MemberAuto matches. Single throws InvalidOperationException
        /// when no row matches or when more than one does, so in both of those cases nothing is
        /// deleted.
        /// </summary>
        public void Delete(IMember member)
        {
            using (VelvovexEntities ctx = new VelvovexEntities(connectionStringCr))
            {

                EnMemberMaster DelMember = (from e in ctx.EnMemberMasters
                                                where e.MemberAuto == member.MemberAuto
                                                select e).Single();

                // DeleteObject only marks the entity as deleted. The row is removed when
                // SaveChanges runs on the next line.
                ctx.DeleteObject(DelMember);
                ctx.SaveChanges();
                ctx.Dispose();
            }
        }

        /// <summary>
        /// A null ids returns every member. Otherwise only members whose MemberAuto is in ids are
        /// returned. An empty ids list matches nothing and yields an empty list, not null.
        /// </summary>
        public IList<IMember> GetMembers(IList<int> ids)
        {

            IList<IMember> list = new List<IMember>();
            List<EnMemberMaster> memberList = new List<EnMemberMaster>();

            using (VelvovexEntities ctx = new VelvovexEntities(connectionStringCr))
            {
                if (ids == null)
                {
                    memberList = ctx.EnMemberMasters.ToList();
                }
                else
                {
                    // LINQ to Entities translates Contains on a local list into a SQL IN clause,
                    // so the filtering happens in the database, not in memory.
                    memberList = (from e in ctx.EnMemberMasters where ids.Contains((int)e.MemberAuto) select e).ToList();
                }

                foreach (EnMemberMaster enmember in memberList)
                {


                    // Nulls become defaults here. Convert turns a null EndDate, BirthDate or
                    // UpdateDate into DateTime.MinValue, a null Age or Aged into 0, and a null
                    // Gender into false. GMemberNo is always passed as null on this path.
                    // MemberAuto and MemberNo are parsed from their text form, so a value outside
                    // the Int32 range, such as 3000000000, throws OverflowException.
                    Member member = new Member(
                        enmember.SLNo,
                        int.Parse(enmember.MemberAuto.ToString()),
                        int.Parse(enmember.MemberNo.ToString()),
                        enmember.MemberName,
                        enmember.IsNominal,
                        enmember.HouseNo_R,
                        enmember.WardNo_R,
                        enmember.Address1_R,
                        enmember.Address2_R,
                        enmember.Address3_R,
                        enmember.City_R,
                        enmember.Nomini,
                        enmember.Relation,
                        null,
                        enmember.StartDate,
                        Convert.ToDateTime(enmember.EndDate),
                        enmember.RecordTypeID,
                        enmember.RecordStateID,
                        enmember.MemberPhoto,
                        Convert.ToDateTime(enmember.BirthDate),
                        Convert.ToInt32(enmember.Age),
                        Convert.ToInt32(enmember.Aged),
                        Convert.ToBoolean(enmember.Gender),
                        enmember.UserID,
                        enmember.EntryDate,
                        Convert.ToDateTime(enmember.UpdateDate));

                    list.Add(member);
                }
            }
            return list;
        }


        /// <summary>
        /// A MemberAuto of 0 marks a member that has not been stored yet. Both branches pass the
        /// same fields to sp_InsertMember. They differ only in GMemberNo, which is null for a new
        /// member and Convert.ToInt32(GMemberNo) for an existing one; that conversion gives 0 when
        /// GMemberNo is null.
        /// </summary>
        public void Save(IMember member)
        {
            if (member.MemberAuto == 0)
            {
                using (VelvovexEntities ctx = new VelvovexEntities(connectionStringCr))
                {

                    ctx.sp_InsertMember(member.SLNo,
                                member.MemberAuto,
                                member.MemberNo,
                                member.MemberName,
                                member.IsNominal,
                                member.HouseNo_R,
                                member.WardNo_R,
                                member.Address1_R,
                                member.Address2_R,
                                member.Address3_R,
                                member.City_R,
                                member.Nomini,
                                member.Relation,
                                null,
                                member.StartDate,
                                member.EndDate,
                                member.RecordTypeID,
                                member.RecordStateID,
                                member.MemberPhoto,
                                member.BirthDate,
                                member.Age,
                                member.Aged,
                                member.Gender,
                                member.UserID,
                                member.EntryDate,
                                member.UpdateDate);

                    // The stored-procedure call runs as soon as it is invoked. This fresh context
                    // holds no modified entities for SaveChanges to push.
                    ctx.SaveChanges();
                }
            }
            else
            {

                using (VelvovexEntities ctx = new VelvovexEntities(connectionStringCr))
                {
                    // The existing row is looked up by MemberNo, not by MemberAuto.
                    var updates = from e1 in ctx.EnMemberMasters
                                  where e1.MemberNo == member.MemberNo
                                  select e1;
                    // First throws InvalidOperationException when no row has this MemberNo. In
                    // that case the procedure call below never runs.
                    EnMemberMaster enmember = updates.First<EnMemberMaster>();
                    ctx.sp_InsertMember(member.SLNo,
                                member.MemberAuto,
                                member.MemberNo,
                                member.MemberName,
                                member.IsNominal,
                                member.HouseNo_R,
                                member.WardNo_R,
                                member.Address1_R,
                                member.Address2_R,
                                member.Address3_R,
                                member.City_R,
                                member.Nomini,
                                member.Relation,
                                Convert.ToInt32(member.GMemberNo),
                                member.StartDate,
                                member.EndDate,
                                member.RecordTypeID,
                                member.RecordStateID,
                                member.MemberPhoto,
                                member.BirthDate,
                                member.Age,
                                member.Aged,
                                member.Gender,
                                member.UserID,
                                member.EntryDate,
                                member.UpdateDate);
                    ctx.SaveChanges();
                }


            }
        }
        #endregion
    }
}
