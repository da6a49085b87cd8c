using System;

using Devart.Data.MySql;

namespace quaviVia.ExternalComponents
{
   /// <summary>
   /// A connection to the central MySQL server built from its settings. With preventDeadlock set, a
   /// statement the server ends as a deadlock victim raises OnDeadlock, so that the caller can
   /// record it and the other services hold back.
   /// </summary>
   public class MySqlConnectionEx : MySqlConnection
   {
      #region MEMBERS

      /// <summary>
      /// The server's error number for "Deadlock found when trying to get lock".
      /// </summary>
      private const int C_ER_LOCK_DEADLOCK = 1213;

      private readonly bool preventDeadlock;

      public delegate void OnDeadlockHandler();
      public event OnDeadlockHandler OnDeadlock;

      #endregion

      #region CONSTRUCTORS

      public MySqlConnectionEx(string host, int port, string user, string password, string database)
         : this(host, port, user, password, database, true, false, false)
      {
      }
      public MySqlConnectionEx(string host, int port, string user, string password, string database, bool pooling,
         bool connectWithoutSsl, bool preventDeadlock)
         : base("Host=" + host + ";Port=" + port + ";User Id=" + user + ";Password=" + password + ";Database=" + database +
                ";Pooling=" + pooling + ";SslMode=" + (connectWithoutSsl ? "None" : "Preferred"))
      {
         this.preventDeadlock = preventDeadlock;
      }

      #endregion

      #region PUBLIC METHODS

      /// <summary>
      /// Opens the connection; on failure returns false with the server's message in error.
      /// </summary>
      public bool TryOpen(out string error)
      {
         error = string.Empty;
         try
         {
            Open();
            return true;
         }
         catch (Exception ex)
         {
            error = ex.Message;
            return false;
         }
      }

      #endregion

      #region PROTECTED METHODS

      protected override void OnCommandError(MySqlConnector.MySqlException error)
      {
         if (preventDeadlock && error.Number == C_ER_LOCK_DEADLOCK && OnDeadlock != null)
         {
            OnDeadlock();
         }
      }

      #endregion
   }
}
