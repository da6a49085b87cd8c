using System;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using Devart.Data.MySql;
using Neurotec.Licensing;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace quaviVia.Biometrics.Faces
{
    /// <summary>
    /// The face recognition server that keeps the drivers' face templates (enrol, delete).
    /// The server itself cannot be had here: its templates are kept by the central server's
    /// FaceRecognition_* procedures (stubs/central), at the central server's default address.
    /// As a client of the biometric engine it works only while the face matching component is
    /// licensed (License.GetLicense; the licence server always refuses).
    /// </summary>
    public class FaceServer : IDisposable
    {
        const string Component = "Biometrics.FaceMatching";

        private FaceParams faceParams;
        private string host;
        private int port;
        private int adminPort;
        private MySqlConnectionEx connection;

        public FaceServer(FaceParams faceParams, string host, int port, int adminPort)
        {
            this.faceParams = faceParams;
            this.host = host;
            this.port = port;
            this.adminPort = adminPort;
        }

        /// <summary>
        /// Connects to the server on a pool thread; a failure is met again by the next call.
        /// </summary>
        public Task InitializeAsync()
        {
            return Task.Factory.StartNew(() => Connect(out string error));
        }

        /// <summary>
        /// True when the server answers; otherwise error says why.
        /// </summary>
        public bool CheckConnection(out string error)
        {
            return Connect(out error);
        }

        /// <summary>
        /// Enrols the template saved in templatePath under templateUid for the company and location.
        /// </summary>
        public bool EnrollTemplate(string templatePath, string templateUid, int? companyID, int? locationID, out string error)
        {
            if (!Connect(out error))
                return false;

            try
            {
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = connection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "CALL FaceRecognition_EnrollTemplate (:uid, :company_id, :location_id, :template)";
                cmd.Parameters.AddWithValue("uid", templateUid);
                cmd.Parameters.AddWithValue("company_id", companyID);
                cmd.Parameters.AddWithValue("location_id", locationID);
                cmd.Parameters.AddWithValue("template", File.ReadAllBytes(templatePath));
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Removes the template enrolled under templateUid.
        /// </summary>
        public bool DeleteTemplate(string templateUid, out string error)
        {
            if (!Connect(out error))
                return false;

            try
            {
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = connection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "CALL FaceRecognition_DeleteTemplate (:uid)";
                cmd.Parameters.AddWithValue("uid", templateUid);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        public void Dispose()
        {
            connection?.Close();
            connection = null;
        }

        private bool Connect(out string error)
        {
            error = string.Empty;
            if (!NLicense.IsComponentActivated(Component))
            {
                error = "The face recognition license is not available";
                return false;
            }
            if (connection != null && connection.State == ConnectionState.Open)
                return true;

            connection?.Close();
            connection = new MySqlConnectionEx(GlobalSettings.C_DEFAULT_MYSQL_HOST, GlobalSettings.C_DEFAULT_MYSQL_PORT,
                                               GlobalSettings.C_DEFAULT_MYSQL_USER, GlobalSettings.C_DEFAULT_MYSQL_PASSWORD,
                                               GlobalSettings.C_DEFAULT_MYSQL_DATABASE);
            if (!connection.TryOpen(out error))
            {
                error = "Face server " + host + ":" + port + ": " + error;
                return false;
            }
            return true;
        }
    }
}
