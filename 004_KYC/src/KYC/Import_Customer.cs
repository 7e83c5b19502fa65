namespace KYC
{
    // ImportCustomer runs its import on the form's thread through this (Invoke).
    internal delegate void Import_Customer();
}
