// Plain stand-in for Microsoft's AccessDatabaseEngine.exe installer, which the setup installer
// (src/CRMSetup/Installer.cs) starts beside LanvoVan.exe. The Access engine can't be installed here (the
// data goes through the stubs/AceOleDb stand-in), so this does nothing.
static class Program
{
    static void Main(string[] args)
    {
    }
}
