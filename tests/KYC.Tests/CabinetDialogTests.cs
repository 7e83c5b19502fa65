/*
 * The tests build the cabinet's forms without showing them, fill in their public text boxes and
 * call their save or OK handlers directly. They then check the result on the form or in the
 * database. Customer saves are counted through the NewCustomer event, and a password is first set
 * for a structure code and then checked. The import form runs its work on its own thread, so the
 * helper pumps messages until that thread ends while a timer confirms any modal dialog with OK.
 */
using System;
using Xunit;

// The rules of the cabinet's dialogs, driven through their own handlers against the SQL Server stand-in.
public class CabinetDialogTests
{
    public CabinetDialogTests()
    {
        // The connection string is static; it is set in every test instance before any form or
        // repository is used.
        Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
    }

    /// <summary>
    /// Fills only the code, form number, PAN and a name built from the code.
    /// </summary>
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
        // Three customers: the first is new, the second repeats its code, and the third repeats
        // its PAN under a new code. Only the first save should raise NewCustomer.
        string code = "T" + DateTime.Now.Ticks;
        int created = 0;
        foreach (KYC.Customer customer in new[] { NewCustomer(code, "F" + code, "P" + code), NewCustomer(code, "F2" + code, "P2" + code), NewCustomer("2" + code, "F3" + code, "P" + code) })
        {
            customer.NewCustomer += () => created++;
            customer.SaveCustomer();
        }
        Assert.Equal(1, created);
        // The LIKE '%code' filter also matches the third customer's "2" + code, so a single match
        // shows that the third customer was not stored either.
        Assert.Single(new CustomerData.CustomerDatabase().GetCustomerList().Select("CustomerCode LIKE '%" + code + "'"));
    }

    [Fact]
    public void WrongPasswordIsRefused()
    {
        // Clock ticks modulo 1000000000 give a structure code that differs from run to run.
        long structureCode = DateTime.Now.Ticks % 1000000000;
        // The false instance sets a password from matching password and confirm boxes; the true
        // instance is then used to check it.
        KYC.Password set = new KYC.Password(false) { StructureCode = structureCode };
        set.txtPassword.Text = set.txtConfirm.Text = "sesame";
        set.btnOK_Click(set, EventArgs.Empty);
        Assert.True(set.bSuccess);

        KYC.Password check = new KYC.Password(true) { StructureCode = structureCode };
        check.txtPassword.Text = "wrong";
        check.btnOK_Click(check, EventArgs.Empty);
        // bSuccess reflects the last OK press: false for the wrong word, true once the stored word
        // is typed.
        Assert.False(check.bSuccess);
        check.txtPassword.Text = "sesame";
        check.btnOK_Click(check, EventArgs.Empty);
        Assert.True(check.bSuccess);
    }

    // Imports the file through the import form; true when its button is enabled at the end.
    static bool Import(string csv)
    {
        // The import's worker thread is read from a private field after Show. DoEvents keeps the
        // message loop running, so the timer can answer dialogs until the thread ends.
        using (KYC.ImportCustomer import = new KYC.ImportCustomer(csv))
        using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 })
        {
            answer.Tick += (s, e) => { foreach (System.Windows.Forms.Form open in System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<System.Windows.Forms.Form>(System.Windows.Forms.Application.OpenForms))) if (open.Modal) open.DialogResult = System.Windows.Forms.DialogResult.OK; };
            answer.Start();
            import.Show();
            System.Threading.Thread thread = (System.Threading.Thread)typeof(KYC.ImportCustomer).GetField("this_thread_import__customer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(import);
            while (thread.IsAlive)
                System.Windows.Forms.Application.DoEvents();
            // The button's Enabled state is read only after the thread has finished.
            return ((System.Windows.Forms.Button)typeof(KYC.ImportCustomer).GetField("btnImportNow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(import)).Enabled;
        }
    }

    [Fact]
    public void ImportedCsvAddsItsCustomersWithQuotedCommasAndRefusesADuplicateAndAShortLine()
    {
        // A header, a valid row whose address holds a quoted comma, a row repeating the first
        // code, and a row with only two fields.
        string code = "I" + DateTime.Now.Ticks, csv = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllLines(csv, new[] { "Code,Form,Title,Gender,NationalID,PAN,Name,Address,Phone",
            code + ",F" + code + ",Mr,M,N1,P" + code + ",First " + code + ",\"Street 1, Flat 2\",555",
            code + ",F2" + code + ",Ms,F,N2,P2" + code + ",Refused " + code + ",Street 2,556",
            "3" + code + ",F3" + code });
        Assert.True(Import(csv));
        // a file that cannot be read ends the import with the form's button back
        Assert.True(Import(csv + ".missing"));
        System.Data.DataRow[] imported = new CustomerData.CustomerDatabase().GetCustomerList().Select("CustomerCode LIKE '%" + code + "'");
        // Column 1 of the customer list is the name; only the first data row was stored.
        Assert.Equal("First " + code, Assert.Single(imported)[1]);
        // The quoted field is stored whole, comma included.
        Assert.Equal("Street 1, Flat 2", DatabaseHelper.Query("SELECT Address FROM Customer WHERE CustomerCode = @p0", code).Rows[0][0]);
    }
}
