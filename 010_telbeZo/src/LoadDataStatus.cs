namespace telbeZo
{
    /// <summary>
    /// How the load of a face screen ended: OK, or what was missing (licence, device driver,
    /// cameras, templates).
    /// </summary>
    enum LoadDataStatus
    {
        OK = 0,
        LicenseNotFound,
        DeviceDriverNotFound,
        CamerasNotFound,
        TemplatesNotFound,
    }
}
