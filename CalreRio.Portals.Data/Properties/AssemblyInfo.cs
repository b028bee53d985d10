using System.Runtime.CompilerServices;

// The ERP stand-in (stubs/nav) works on the same database through Db.
[assembly: InternalsVisibleTo("CalreRio.Portals.Nav")]
