/*
 * Loads the list of backup reviews into the BackupReviewsSelect table and saves the rows a user
 * marked as selected. LoadingData fills the table through DbBackupDelete. Save turns the selected
 * rows into an XML string of review ids and passes it to DbBackupDelete as the only parameter,
 * returning that call's result.
 */
using System.IO;
using System.Xml;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.Admin.Backup
{
    public class BackupDeleteExcludeReviewsModel : BaseModel
    {
        /// <summary>
        /// The table is looked up by name on every access, so it always reflects the current
        /// DataSource.
        /// </summary>
        internal DataTable ReviewsSource
        {
            get
            {
                return DataSource.Tables["BackupReviewsSelect"];
            }
        }

        #region " construtores "

        public BackupDeleteExcludeReviewsModel()
        {
            this.DataSource = new telbeZo.DataSets.SettingsAdmin();
        }

        #endregion

        #region " métodos "

        /// <summary>
        /// Fills ReviewsSource in place and reports success without checking the load result.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            DbBackupDelete.LoadReviewsBackupDelete(ReviewsSource);

            return true;
        }

        #endregion

        #region "métodos internos "
        /// <summary>
        /// The parameter list always holds exactly one item, the XML string, which is empty when no
        /// rows are selected.
        /// </summary>
        internal bool Save()
        {
            var paramList   = new List<object>();
            var xmlList     = this.CreateXmlSelectedReviews();

            paramList.Add(xmlList);

            return DbBackupDelete.SaveReviewsBackupDelete(paramList);
        }
        #endregion

        #region "métodos privados"

        /// <summary>
        /// Writes a ROOT element holding one reviews element per selected row, each with a
        /// review_id attribute, with no XML declaration. Two selected rows with ids 5 and 9 give
        /// two reviews elements carrying those ids. It returns an empty string when nothing is
        /// selected or when writing throws.
        /// </summary>
        private string CreateXmlSelectedReviews()
        {
            var reviewsSelected = ReviewsSource.AsEnumerable().Where(Line => Line.GetValue<bool>("selected").Value).ToList();

            if (reviewsSelected.Count == 0) 
            {
                return string.Empty;
            }

            string ret              = string.Empty;
            StringWriter stringWrite = new StringWriter();
            XmlTextWriter textWrite  = new XmlTextWriter(stringWrite);
            try
            {
                textWrite.WriteStartElement("ROOT");
                                      
                foreach (var line in reviewsSelected)
                {
                    textWrite.WriteStartElement("reviews");

                    textWrite.WriteStartAttribute("review_id");
                    textWrite.WriteString(line.GetValue<int>("review_id").Value.ToString());
                    textWrite.WriteEndAttribute();

                    textWrite.WriteEndElement();
                }

                textWrite.WriteEndElement();

                ret = stringWrite.ToString();
            }
            catch
            {
                ret = string.Empty;
            }

            textWrite.Close();
            stringWrite.Close();

            return ret;
        }

        #endregion
    }
}
