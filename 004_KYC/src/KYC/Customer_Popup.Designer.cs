namespace KYC
{
    partial class Customer_Popup
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.ReadOnly = true;
            // 
            // txtFormNo
            // 
            this.txtFormNo.ReadOnly = true;
            // 
            // txtPanNo
            // 
            this.txtPanNo.ReadOnly = true;
            // 
            // Customer_Popup
            // 
            this.Name = "Customer_Popup";
            this.ShowInTaskbar = false;
            this.Text = "Customer Details";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
