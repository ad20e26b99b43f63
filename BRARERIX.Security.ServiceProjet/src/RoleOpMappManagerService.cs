/*
 * Adapts RoleOpMappManager, whose records pair a RoleID with an OperationID, a ModuleID and an
 * AccessTypeSign string, to RoleOpMappService objects. Add and the single lookups copy the six
 * stored fields, including the raw sign string. The two list methods also decode that string into
 * eight bool permission flags, one character per flag. Removal reloads by RoleOperationID and
 * passes the manager's IRoleOpMapp to its remove call.
 */
using System.Collections.Generic;
using System;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;
namespace BRARERIX.Security.ServiceProjet
{
    public class RoleOpMappManagerService : IRoleOpMappManagerService
    {
        private RoleOpMappManager rm = new RoleOpMappManager();
        /// <summary>
        /// Slot for the last single result; it is replaced with a new object before each use.
        /// </summary>
        private RoleOpMappService rs = new RoleOpMappService();

        /// <summary>
        /// The returned object carries AccessTypeSign, but its permission bools are not decoded;
        /// they keep whatever a new RoleOpMappService holds. GetRoleOpMapps and GetRoleOpMappsRole
        /// return decoded flags.
        /// </summary>
        public RoleOpMappService AddRoleOpMapp(int introleoperationid, int intoperationid, string stroperationname, int introleid, string straccesstypesign, int intmoduleid)
        {
            IRoleOpMapp objrm = rm.AddRoleOPMapp(introleoperationid, intoperationid, stroperationname, introleid, straccesstypesign, intmoduleid);
            rs = new RoleOpMappService();
            rs.RoleOperationID = objrm.RoleOperationID;
            rs.OperationID = objrm.OperationID;
            rs.OperationName = objrm.OperationName;
            rs.RoleID = objrm.RoleID;
            rs.AccessTypeSign = objrm.AccessTypeSign;
            rs.ModuleID = objrm.ModuleID;
            return rs;
        }

        public void RemoveRoleOpMapp(RoleOpMappService roleopmapp)
        {
            // Only RoleOperationID is read from the argument; the manager's own record is then
            // looked up and removed.
            roleopmapp = GetRoleOpMapp(roleopmapp.RoleOperationID);
            IRoleOpMapp objrm = rm.GetRoleOPMapp(roleopmapp.RoleOperationID);
            rm.RemoveRoleOPMapp(objrm);
        }

        /// <summary>
        /// The string key goes to the manager's GetRoleOPMapp(string); the copying matches the int
        /// overload.
        /// </summary>
        public RoleOpMappService GetRoleOpMapp(string name)
        {
            IRoleOpMapp objrm = rm.GetRoleOPMapp(name);
            rs = new RoleOpMappService();
            rs.RoleOperationID = objrm.RoleOperationID;
            rs.OperationID = objrm.OperationID;
            rs.OperationName = objrm.OperationName;
            rs.RoleID = objrm.RoleID;
            rs.AccessTypeSign = objrm.AccessTypeSign;
            rs.ModuleID = objrm.ModuleID;
            return rs;
        }

        /// <summary>
        /// id is a RoleOperationID, as RemoveRoleOpMapp passes that value.
        /// </summary>
        public RoleOpMappService GetRoleOpMapp(int id)
        {
            IRoleOpMapp objrm = rm.GetRoleOPMapp(id);
            rs = new RoleOpMappService();
            rs.RoleOperationID = objrm.RoleOperationID;
            rs.OperationID = objrm.OperationID;
            rs.OperationName = objrm.OperationName;
            rs.RoleID = objrm.RoleID;
            rs.AccessTypeSign = objrm.AccessTypeSign;
            rs.ModuleID = objrm.ModuleID;
            return rs;
        }

        /// <summary>
        /// Returns what the manager lists, each entry with its AccessTypeSign decoded. One
        /// malformed sign string aborts the whole call with an exception.
        /// </summary>
        public IList<RoleOpMappService> GetRoleOpMapps()
        {
            IList<IRoleOpMapp> objRoleOpMapp = rm.GetRoleOPMapps();
            List<RoleOpMappService> lst = new List<RoleOpMappService>();
            RoleOpMappService nrs;
            foreach (IRoleOpMapp objrm in objRoleOpMapp)
            {
                nrs = new RoleOpMappService();
                nrs.RoleOperationID = objrm.RoleOperationID;
                nrs.OperationID = objrm.OperationID;
                nrs.OperationName = objrm.OperationName;
                nrs.RoleID = objrm.RoleID;
                nrs.AccessTypeSign = objrm.AccessTypeSign;
                // AccessTypeSign is read by position: index 0 NoPermission, 1 Read, 2 Insert, 3
                // Update, 4 Delete, 5 Print, 6 ExportOrMail, 7 Audit, the same order as AccessType
                // values 1 to 8. For example, "01100001" sets Read, Insert and Audit true and the
                // other five false.
                char[] strarr = objrm.AccessTypeSign.ToCharArray();
                // Only the character '1' gives true. A '0', any other character, or a whitespace
                // character (which Trim turns into an empty string) gives false. A string shorter
                // than eight characters throws IndexOutOfRangeException at the first missing
                // index, a null one throws at ToCharArray, and characters past index 7 are
                // ignored.
                if (strarr[0].ToString().Trim() == "1") { nrs.NoPermission = System.Convert.ToBoolean("True"); }
                else { nrs.NoPermission = System.Convert.ToBoolean("False"); }
                if (strarr[1].ToString().Trim() == "1") { nrs.Read = System.Convert.ToBoolean("True"); }
                else { nrs.Read = System.Convert.ToBoolean("False"); }
                if (strarr[2].ToString().Trim() == "1") { nrs.Insert = System.Convert.ToBoolean("True"); }
                else { nrs.Insert = System.Convert.ToBoolean("False"); }
                if (strarr[3].ToString().Trim() == "1") { nrs.Update = System.Convert.ToBoolean("True"); }
                else { nrs.Update = System.Convert.ToBoolean("False"); }
                if (strarr[4].ToString().Trim() == "1") { nrs.Delete = System.Convert.ToBoolean("True"); }
                else { nrs.Delete = System.Convert.ToBoolean("False"); }
                if (strarr[5].ToString().Trim() == "1") { nrs.Print = System.Convert.ToBoolean("True"); }
                else { nrs.Print = System.Convert.ToBoolean("False"); }
                if (strarr[6].ToString().Trim() == "1") { nrs.ExportOrMail = System.Convert.ToBoolean("True"); }
                else { nrs.ExportOrMail = System.Convert.ToBoolean("False"); }
                if (strarr[7].ToString().Trim() == "1") { nrs.Audit = System.Convert.ToBoolean("True"); }
                else { nrs.Audit = System.Convert.ToBoolean("False"); }
                nrs.ModuleID = objrm.ModuleID;
                lst.Add(nrs);
            }

            return lst;
        }


        /// <summary>
        /// Uses the same decoding as GetRoleOpMapps, applied to the records the manager returns for
        /// one role. A change to the flag layout must be made in both loops.
        /// </summary>
        public IList<RoleOpMappService> GetRoleOpMappsRole(int introleid)
        {
            // Filtering by role happens in the manager; this method does not check RoleID itself.
            IList<IRoleOpMapp> objRoleOpMapp = rm.GetRoleOPMappsRole(introleid);
            List<RoleOpMappService> lst = new List<RoleOpMappService>();
            RoleOpMappService nrs;
            foreach (IRoleOpMapp objrm in objRoleOpMapp)
            {
                nrs = new RoleOpMappService();
                nrs.RoleOperationID = objrm.RoleOperationID;
                nrs.OperationID = objrm.OperationID;
                nrs.OperationName = objrm.OperationName;
                nrs.RoleID = objrm.RoleID;
                nrs.AccessTypeSign = objrm.AccessTypeSign;
                char[] strarr = objrm.AccessTypeSign.ToCharArray();
                if (strarr[0].ToString().Trim() == "1") { nrs.NoPermission = System.Convert.ToBoolean("True"); }
                else { nrs.NoPermission = System.Convert.ToBoolean("False"); }
                if (strarr[1].ToString().Trim() == "1") { nrs.Read = System.Convert.ToBoolean("True"); }
                else { nrs.Read = System.Convert.ToBoolean("False"); }
                if (strarr[2].ToString().Trim() == "1") { nrs.Insert = System.Convert.ToBoolean("True"); }
                else { nrs.Insert = System.Convert.ToBoolean("False"); }
                if (strarr[3].ToString().Trim() == "1") { nrs.Update = System.Convert.ToBoolean("True"); }
                else { nrs.Update = System.Convert.ToBoolean("False"); }
                if (strarr[4].ToString().Trim() == "1") { nrs.Delete = System.Convert.ToBoolean("True"); }
                else { nrs.Delete = System.Convert.ToBoolean("False"); }
                if (strarr[5].ToString().Trim() == "1") { nrs.Print = System.Convert.ToBoolean("True"); }
                else { nrs.Print = System.Convert.ToBoolean("False"); }
                if (strarr[6].ToString().Trim() == "1") { nrs.ExportOrMail = System.Convert.ToBoolean("True"); }
                else { nrs.ExportOrMail = System.Convert.ToBoolean("False"); }
                if (strarr[7].ToString().Trim() == "1") { nrs.Audit = System.Convert.ToBoolean("True"); }
                else { nrs.Audit = System.Convert.ToBoolean("False"); }
                nrs.ModuleID = objrm.ModuleID;
                lst.Add(nrs);
            }

            return lst;
        }
    }
}
