/*
 * A dialog for editing one employee card-commission record, which holds a fixed amount and a
 * percentage for card activation and for top-up. On load it fetches the record by EmpCardTakeOffID
 * and fills the four boxes. Each box's TextChanged handler checks its own text, and a positive
 * value clears the other box in its group. Save fetches the record again, copies the four parsed
 * values into it, writes it back and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZENNOZO.Model;
using ZENNOZO.Properties;

namespace ZENNOZO
{
    public partial class DeductPercentage : Form
    {
        public DeductPercentage()
        {
            InitializeComponent();
            iDB = DbOperEmp.sdb;
        }
        private IDataBaseEmp iDB;
        EmpCardTakeOff tadke;
        /// <summary>
        /// Must be set by the caller before the form is shown, because both Load and Save pass it
        /// to int.Parse; a null or non-numeric value throws there.
        /// </summary>
        public string EmpCardTakeOffID;
        public string CardName;



        private void btnSave_Click(object sender, EventArgs e)
        {
            // The record is fetched again so the update sends it back with only these four fields
            // replaced.
            tadke = iDB.GetModelEmpCardTake(int.Parse(EmpCardTakeOffID));
            // int.Parse throws on empty text or on values beyond the int range; MaxLength 10 still
            // allows input such as 9999999999.
            tadke.ActiveCardTOFixed = int.Parse(ActiveCardTOFixed.Text);
            tadke.ActiveCardTOPercent = int.Parse(ActiveCardTOPercent.Text);

            tadke.InjectCardTOFixed = int.Parse(InjectCardTOFixed.Text);
            tadke.InjectCardTOPercent = int.Parse(InjectCardTOPercent.Text);

            iDB.UpdateEmpCardTake(tadke);
            this.Close();
        }

        private void DeductPercentage_Load(object sender, EventArgs e)
        {
            lblCard.Text = EmpCardTakeOffID;
            // Assigning the four Text values below fires each box's TextChanged handler, so a
            // stored positive fixed amount clears the percent box in the same group.
            tadke = iDB.GetModelEmpCardTake(int.Parse(EmpCardTakeOffID));
            ActiveCardTOFixed.Text=tadke.ActiveCardTOFixed.ToString();
            ActiveCardTOPercent.Text=tadke.ActiveCardTOPercent.ToString();

            InjectCardTOFixed.Text=tadke.InjectCardTOFixed.ToString();
            InjectCardTOPercent.Text=tadke.InjectCardTOPercent.ToString();
            label6.Text = CardName;
        }

        private void ActiveCardTOPercent_TextChanged(object sender, EventArgs e)
        {
            // Invalid text is replaced with "0", which raises this handler again, and the red
            // "*数字" hint is shown.
            if (!PageValidate.IsNumber(ActiveCardTOPercent.Text))
            {
                ActiveCardTOPercent.Text = "0";
                lblActiveCardTOPercent.Visible = true;
                return;
            }
            else
            {
                lblActiveCardTOPercent.Visible = false;
            }
            if (!string.IsNullOrEmpty(ActiveCardTOPercent.Text))
            {
                // Fixed and percent exclude each other. Typing 5 here sets the fixed box to "0",
                // and because 0 is not greater than 0, that box leaves this one alone.
                if (int.Parse(ActiveCardTOPercent.Text) > 0)
                {
                    ActiveCardTOFixed.Text = "0";
                }
            }
        }

        /// <summary>
        /// Mirror of the percent handler: a positive fixed amount clears the activation percent
        /// box.
        /// </summary>
        private void ActiveCardTOFixed_TextChanged(object sender, EventArgs e)
        {
            if (!PageValidate.IsNumber(ActiveCardTOFixed.Text))
            {
                ActiveCardTOFixed.Text = "0";
                lblActiveCardTOFixed.Visible = true;
                return;
            }
            else
            {
                lblActiveCardTOFixed.Visible = false;
            }
            if (!string.IsNullOrEmpty(ActiveCardTOFixed.Text))
            {
                if (int.Parse(ActiveCardTOFixed.Text) > 0)
                {
                    ActiveCardTOPercent.Text = "0";
                }
            }
        }

        /// <summary>
        /// The same rule for the top-up group: a positive fixed amount clears its percent box.
        /// </summary>
        private void InjectCardTOFixed_TextChanged(object sender, EventArgs e)
        {
            if (!PageValidate.IsNumber(InjectCardTOFixed.Text))
            {
                InjectCardTOFixed.Text = "0";
                lblInjectCardTOFixed.Visible = true;
                return;
            }
            else
            {
                lblInjectCardTOFixed.Visible = false;
            }
            if (!string.IsNullOrEmpty(InjectCardTOFixed.Text))
            {
                if (int.Parse(InjectCardTOFixed.Text) > 0)
                {
                    InjectCardTOPercent.Text = "0";
                }
            }
        }

        /// <summary>
        /// A positive top-up percent clears the top-up fixed box.
        /// </summary>
        private void InjectCardTOPercent_TextChanged(object sender, EventArgs e)
        {
            if (!PageValidate.IsNumber(InjectCardTOPercent.Text))
            {
                InjectCardTOPercent.Text = "0";
                lblInjectCardTOPercent.Visible = true;
                return;
            }
            else
            {
                lblInjectCardTOPercent.Visible = false;
            }
            if (!string.IsNullOrEmpty(InjectCardTOPercent.Text))
            {
                if (int.Parse(InjectCardTOPercent.Text) > 0)
                {
                    InjectCardTOFixed.Text = "0";
                }
            }
        }

        private void Btn_Cannel_Click(object sender, EventArgs e)
        {
            // Closes without saving anything.
            this.Close();
        }

    }




}
