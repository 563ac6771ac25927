/*
 * Loads the system message texts from the LanguageString table through Dapper and returns them in
 * the current UI language. The constructor fills the list at once, and Get looks names up without
 * regard to case, picking L1, L2 or L3 by Globals.Language.
 */
using System;
using System.Collections.Generic;
using CRM.Models;
using System.Text;
using Dapper;
using ExtensionMethods;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using FarPoint.Excel;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace CRM
{
    /// <summary>
    /// Name holds the lowercased lookup key; L1, L2 and L3 are the texts Get returns for
    /// Globals.Cht or no language, Globals.Eng and Globals.Thai.
    /// </summary>
    public class EMessage
    {
        public string Name;
        public string L1;
        public string L2;
        public string L3;
    }

    public class EMessages
    {
        public string language;
        public List<EMessage> emessages = new List<EMessage>();

        public EMessages(IDbConnection db)
        {
            Set(db);
        }

        public void Set(IDbConnection db)
        {
            var sb = new StringBuilder();
            sb.AppendFormat(@"
                    select a.Id, a.FormName,  a.ResourceType, a.ResourceName, L1, L2, L3 
                    from LanguageString a                                         
                    where a.FormName = @formName  and a.resourceType = 'Message'
                                ");
            var queryString = db.Query<languagestring>(sb.ToString(), new { formName = "System", resourceType = "Message" }).ToList();
            // With no matching rows the list stays as it was.
            if (queryString.Count == 0)
            {
                return;
            }
            foreach (var q in queryString)
            {
                EMessage emessage = new EMessage();
                emessage.Name = q.resourceName.ToString("").ToLower();
                emessage.L1 = q.L1.ToString("");
                emessage.L2 = q.L2.ToString("");
                emessage.L3 = q.L3.ToString("");
                // Inserting at the front reverses load order, so when names repeat, Get finds the
                // row loaded last; calling Set again adds to the list without clearing it.
                this.emessages.Insert(0, emessage);
            }
        }

        public string Get(string resourceName)
        {
            var language = Globals.Language;
            // resourceName must not be null; lowering it matches the lowercased names stored by
            // Set.
            resourceName = resourceName.ToLower();
            var result = new EMessage();
            result = this.emessages.FirstOrDefault(x => x.Name == resourceName);
            if (result != null)
            {
                if (language == Globals.Cht || language == null)
                {
                    // A literal backslash-n in the stored text becomes a real line break.
                    return result.L1.ToString("").Replace(@"\n", System.Environment.NewLine);
                }
                else if (language == Globals.Eng)
                {
                    return result.L2.ToString("").Replace(@"\n", System.Environment.NewLine);
                }
                else if (language == Globals.Thai)
                {
                    return result.L3.ToString("").Replace(@"\n", System.Environment.NewLine);
                }
            }
            // Unknown names, and languages other than the three handled, give an empty string.
            return "";
        }
    }
}
