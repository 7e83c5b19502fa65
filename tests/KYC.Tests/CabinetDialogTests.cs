using System;
using Xunit;

// The rules of the cabinet's dialogs, driven through their own handlers against the SQL Server stand-in.
public class CabinetDialogTests
{
    public CabinetDialogTests()
    {
        Session.AppState.StatusText = KYC.Properties.Settings.Default.ConnectionString;
    }

    static KYC.Customer NewCustomer(string code, string formNo, string panNo)
    {
        KYC.Customer customer = new KYC.Customer();
        customer.txtCustomerCode.Text = code;
        customer.txtFormNo.Text = formNo;
        customer.txtPanNo.Text = panNo;
        customer.txtCustomerName.Text = "Name " + code;
        return customer;
    }

    [Fact]
    public void CustomerWithATakenCodeOrPanIsRefused()
    {
        string code = "T" + DateTime.Now.Ticks;
        int created = 0;
        foreach (KYC.Customer customer in new[] { NewCustomer(code, "F" + code, "P" + code), NewCustomer(code, "F2" + code, "P2" + code), NewCustomer("2" + code, "F3" + code, "P" + code) })
        {
            customer.NewCustomer += () => created++;
            customer.SaveCustomer();
        }
        Assert.Equal(1, created);
        Assert.Single(new CustomerData.CustomerDatabase().GetCustomerList().Select("CustomerCode LIKE '%" + code + "'"));
    }

    [Fact]
    public void WrongPasswordIsRefused()
    {
        long structureCode = DateTime.Now.Ticks % 1000000000;
        KYC.Password set = new KYC.Password(false) { StructureCode = structureCode };
        set.txtPassword.Text = set.txtConfirm.Text = "sesame";
        set.btnOK_Click(set, EventArgs.Empty);
        Assert.True(set.bSuccess);

        KYC.Password check = new KYC.Password(true) { StructureCode = structureCode };
        check.txtPassword.Text = "wrong";
        check.btnOK_Click(check, EventArgs.Empty);
        Assert.False(check.bSuccess);
        check.txtPassword.Text = "sesame";
        check.btnOK_Click(check, EventArgs.Empty);
        Assert.True(check.bSuccess);
    }
}
