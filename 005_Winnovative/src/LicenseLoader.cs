internal partial class LicenseLoader {
    public LicenseRecord LoadLicense(string name, string directory) {
        // A null or empty directory falls back to the folder of the executing assembly, the same
        // lookup that GetAssemblyDirectory performs.
        if (directory == (string)null || directory.Equals(string.Empty)) {
            directory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        }
        // The file is named after the license, so the name app becomes app.lic in that directory.
        // The combined path goes to this.a, and its result is returned unchanged.
        string path = System.IO.Path.Combine(directory, string.Format("{0}.lic", (object)name));
        return this.a(path);
    }

    public LicenseRecord LoadLicenseByName(string name) {
        // Always looks in the executing assembly's folder.
        return this.LoadLicense(name, (string)null);
    }

    private string GetAssemblyDirectory() {
        return System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
    }
}
