/*
 * Builds a recipient list from the student or staff data, then sends one message addressed to all
 * of them. FillRecipients runs on load and whenever the staff option changes, and btnSend_Click
 * sends to whatever the list holds at click time. Delivery settings come from the smtp section of
 * the config file.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Windows.Forms;

namespace CampusAutomation
{
    /// <summary>
    /// Sends a message to the students or to the staff whose addresses StudentSP.StudentSendMil
    /// lists. Where mail goes (a server, or here a pickup folder) is set in the program's config
    /// file under system.net/mailSettings; a relative pickup folder is taken from the program's folder.
    /// </summary>
    public partial class frmSendMail : Form
    {
        public frmSendMail()
        {
            InitializeComponent();
        }

        private void frmSendMail_Load(object sender, EventArgs e)
        {
            FillRecipients();
        }

        /// <summary>
        /// CheckedChanged fires both when rdoStaff is checked and when it is unchecked, so
        /// switching to either group refills the list.
        /// </summary>
        private void rdoStaff_CheckedChanged(object sender, EventArgs e)
        {
            FillRecipients();
        }

        void FillRecipients()
        {
            lstRecipients.Items.Clear();
            // rdoStudents.Checked picks the group. Every column of every row is scanned, and any
            // value containing "@" is trimmed and added once, so two rows that share an address
            // give one recipient.
            foreach (DataRow row in new StudentSP().StudentSendMil(rdoStudents.Checked).Rows)
                foreach (object value in row.ItemArray)
                    if (value.ToString().Contains("@") && !lstRecipients.Items.Contains(value.ToString().Trim()))
                        lstRecipients.Items.Add(value.ToString().Trim());
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtSubject.Text.Trim() == "")
            {
                MessageBox.Show("Enter the subject.", "Campus Automation");
                return;
            }
            if (lstRecipients.Items.Count == 0)
            {
                MessageBox.Show("There is nobody to send to.", "Campus Automation");
                return;
            }
            SmtpSection settings = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            SmtpClient client = new SmtpClient();
            // Set from the section by hand as well: Mono's SmtpClient reads only the server part.
            if (settings != null && settings.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
            {
                client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                // Path.Combine keeps an absolute location as it is and otherwise places it under
                // the program's folder, so "mail" becomes StartupPath\mail. CreateDirectory makes
                // sure the folder exists before Send writes into it.
                client.PickupDirectoryLocation = Path.Combine(Application.StartupPath, settings.SpecifiedPickupDirectory.PickupDirectoryLocation);
                Directory.CreateDirectory(client.PickupDirectoryLocation);
            }
            MailMessage message = new MailMessage();
            // Falls back to a fixed sender when the section is missing or names no From address.
            message.From = new MailAddress(settings != null && !string.IsNullOrEmpty(settings.From) ? settings.From : "campus@localhost");
            foreach (string address in lstRecipients.Items)
                message.To.Add(address);
            message.Subject = txtSubject.Text.Trim();
            message.Body = txtBody.Text;
            try
            {
                client.Send(message);
                // The count equals the number of To addresses, because the list holds no
                // duplicates.
                MessageBox.Show("Mail sent to " + lstRecipients.Items.Count + " addresses.", "Campus Automation");
            }
            catch (Exception ex)
            {
                MessageBox.Show("The mail could not be sent: " + ex.Message, "Campus Automation");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
