/*
 * Four internal convert targets: export, email, backup and server, from 0.
 */
namespace quaviVia.Extract.Events
{
    enum ConvertType
    {
        Export, 
        Email,
        Backup,
        Server
    }
}
