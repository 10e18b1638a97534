/*
 * Computes the gravitational force between two masses at a given distance using Newton's law with
 * G = 6.67408e-11, and shows each object's resulting acceleration in a small fixed-size window.
 * InitializeComponent creates every control and wires the Calculate, Close and Load handlers. The
 * constructor must call it before any handler runs, because the handlers read the fields it fills.
 * Form1_Load blanks the result labels at startup, and btnCalc_Click reuses it to clear them when
 * input doesn't parse.
 */
namespace GravitationalPullCalculator
{
    using System;
    using System.Windows.Forms;

    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button btnCalc;
        private Button btnExit;
        private GroupBox grpProperties;
        private Label lblObjectAcc2;
        private Label lblObjectAcc1;
        private TextBox txtDistance;
        private TextBox txtMass2;
        private TextBox txtMass1;
        private Label lblForce;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label lblCE;
        private Label lblCO1;
        private Label lblCO2;
        public Form1()
        {
            this.InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            double f, a1, a2, d, m1, m2;
            // Stays "No" unless an acceleration passes the range check below.
            string y = "No";
            // An empty or non-numeric field clears the results and asks for numbers instead.
            if (!double.TryParse(txtDistance.Text, out d)
                | !double.TryParse(txtMass1.Text, out m1)
                | !double.TryParse(txtMass2.Text, out m2))
            {
                // Reuses the Load handler only to blank all six result labels before the message
                // is shown.
                Form1_Load(sender, e);
                lblForce.Text = "Enter a number for each mass and the distance.";
                return;
            }
            // F = G·m1·m2/d²; for example, m1 = m2 = 1 and d = 1 give 6.67408e-11, while d = 0
            // gives Infinity.
            f = (6.67408 * Math.Pow(10, -11) * m1 * m2) / Math.Pow(d, 2);
            lblForce.Text = "Force (N): " + f.ToString();
            // Acceleration is force divided by the object's own mass, so m1 = 0 gives 0/0, which
            // is NaN.
            a1 = (f / m1);
            lblObjectAcc1.Text = "Object 1 Acceleration (M/s^2): " + a1.ToString();
            a2 = (f / m2);
            lblObjectAcc2.Text = "Object 2 Acceleration (M/s^2): " + a2.ToString();
            // Both bounds are strict, so exactly 9.8 or 9.9 still yields "No".
            if ((a1 > 9.8 & a1 < 9.9) || (a2 > 9.8 & a2 < 9.9))
            {
                y = "Yes";
            }
            lblCO1.Text = "Object 1 and Earth's force(N): " + (m1 * 9.81843869282976);
            lblCO2.Text = "Object 2 and Earth's force(N): " + (m2 * 9.81843869282976);
            lblCE.Text = "Is force close to Earth's force?\n" + y;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            lblCE.Text = "";
            lblCO1.Text = "";
            lblCO2.Text = "";
            lblForce.Text = "";
            lblObjectAcc1.Text = "";
            lblObjectAcc2.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum and maximum sizes lock the window at 240×405.
        /// </summary>
        private void InitializeComponent()
        {
            btnCalc = new Button();
            btnExit = new Button();
            grpProperties = new GroupBox();
            lblCO1 = new Label();
            lblCO2 = new Label();
            lblCE = new Label();
            lblObjectAcc2 = new Label();
            lblObjectAcc1 = new Label();
            txtDistance = new TextBox();
            txtMass2 = new TextBox();
            txtMass1 = new TextBox();
            lblForce = new Label();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            grpProperties.SuspendLayout();
            SuspendLayout();
            btnCalc.Dock = DockStyle.Bottom;
            btnCalc.Location = new System.Drawing.Point(0, 294);
            btnCalc.Margin = new Padding(2, 2, 2, 2);
            btnCalc.Name = "btnCalc";
            btnCalc.Size = new System.Drawing.Size(224, 48);
            btnCalc.TabIndex = 0;
            btnCalc.Text = "Calculate";
            btnCalc.UseVisualStyleBackColor = true;
            btnCalc.Click += new EventHandler(btnCalc_Click);
            btnExit.Dock = DockStyle.Bottom;
            btnExit.Location = new System.Drawing.Point(0, 342);
            btnExit.Margin = new Padding(2, 2, 2, 2);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(224, 24);
            btnExit.TabIndex = 1;
            btnExit.Text = "Close";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new EventHandler(btnExit_Click);
            grpProperties.Controls.Add(lblCO1);
            grpProperties.Controls.Add(lblCO2);
            grpProperties.Controls.Add(lblCE);
            grpProperties.Controls.Add(lblForce);
            grpProperties.Controls.Add(lblObjectAcc1);
            grpProperties.Controls.Add(lblObjectAcc2);
            grpProperties.Controls.Add(txtDistance);
            grpProperties.Controls.Add(txtMass2);
            grpProperties.Controls.Add(txtMass1);
            grpProperties.Controls.Add(label3);
            grpProperties.Controls.Add(label2);
            grpProperties.Controls.Add(label1);
            grpProperties.Dock = DockStyle.Fill;
            grpProperties.Location = new System.Drawing.Point(0, 0);
            grpProperties.Margin = new Padding(2, 2, 2, 2);
            grpProperties.Name = "grpProperties";
            grpProperties.Padding = new Padding(2, 2, 2, 2);
            grpProperties.Size = new System.Drawing.Size(224, 294);
            grpProperties.TabIndex = 2;
            grpProperties.TabStop = false;
            grpProperties.Text = "Properties";
            lblObjectAcc2.Dock = DockStyle.Bottom;
            lblObjectAcc2.Location = new System.Drawing.Point(2, 258);
            lblObjectAcc2.Margin = new Padding(2, 0, 2, 0);
            lblObjectAcc2.Name = "lblObjectAcc2";
            lblObjectAcc2.Size = new System.Drawing.Size(220, 34);
            lblObjectAcc2.TabIndex = 8;
            lblObjectAcc2.Text = "A2";
            lblObjectAcc2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblObjectAcc1.Dock = DockStyle.Bottom;
            lblObjectAcc1.Location = new System.Drawing.Point(2, 224);
            lblObjectAcc1.Margin = new Padding(2, 0, 2, 0);
            lblObjectAcc1.Name = "lblObjectAcc1";
            lblObjectAcc1.Size = new System.Drawing.Size(220, 34);
            lblObjectAcc1.TabIndex = 7;
            lblObjectAcc1.Text = "A1";
            lblObjectAcc1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txtDistance.Location = new System.Drawing.Point(80, 64);
            txtDistance.Margin = new Padding(2, 2, 2, 2);
            txtDistance.Name = "txtDistance";
            txtDistance.Size = new System.Drawing.Size(122, 20);
            txtDistance.TabIndex = 6;
            txtMass2.Location = new System.Drawing.Point(80, 41);
            txtMass2.Margin = new Padding(2, 2, 2, 2);
            txtMass2.Name = "txtMass2";
            txtMass2.Size = new System.Drawing.Size(122, 20);
            txtMass2.TabIndex = 5;
            txtMass1.Location = new System.Drawing.Point(80, 19);
            txtMass1.Margin = new Padding(2, 2, 2, 2);
            txtMass1.Name = "txtMass1";
            txtMass1.Size = new System.Drawing.Size(122, 20);
            txtMass1.TabIndex = 4;
            lblForce.Dock = DockStyle.Bottom;
            lblForce.Location = new System.Drawing.Point(2, 190);
            lblForce.Margin = new Padding(2, 0, 2, 0);
            lblForce.Name = "lblForce";
            lblForce.Size = new System.Drawing.Size(220, 34);
            lblForce.TabIndex = 3;
            lblForce.Text = "FF";
            lblForce.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(7, 64);
            label3.Margin = new Padding(2, 0, 2, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(67, 13);
            label3.TabIndex = 2;
            label3.Text = "Distance (M)";
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(7, 44);
            label2.Margin = new Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 13);
            label2.TabIndex = 1;
            label2.Text = "Mass #2 (Kg)";
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(7, 20);
            label1.Margin = new Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(70, 13);
            label1.TabIndex = 0;
            label1.Text = "Mass #1 (Kg)";
            lblCE.Dock = DockStyle.Bottom;
            lblCE.Location = new System.Drawing.Point(2, 156);
            lblCE.Margin = new Padding(2, 0, 2, 0);
            lblCE.Name = "lblCE";
            lblCE.Size = new System.Drawing.Size(220, 34);
            lblCE.TabIndex = 9;
            lblCE.Text = "CE";
            lblCE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCO2.Dock = DockStyle.Bottom;
            lblCO2.Location = new System.Drawing.Point(2, 122);
            lblCO2.Margin = new Padding(2, 0, 2, 0);
            lblCO2.Name = "lblCO2";
            lblCO2.Size = new System.Drawing.Size(220, 34);
            lblCO2.TabIndex = 10;
            lblCO2.Text = "CO2";
            lblCO2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblCO1.Dock = DockStyle.Bottom;
            lblCO1.Location = new System.Drawing.Point(2, 88);
            lblCO1.Margin = new Padding(2, 0, 2, 0);
            lblCO1.Name = "lblCO1";
            lblCO1.Size = new System.Drawing.Size(220, 34);
            lblCO1.TabIndex = 11;
            lblCO1.Text = "CO1";
            lblCO1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(224, 366);
            Controls.Add(grpProperties);
            Controls.Add(btnCalc);
            Controls.Add(btnExit);
            Margin = new Padding(2, 2, 2, 2);
            MaximumSize = new System.Drawing.Size(240, 405);
            MinimumSize = new System.Drawing.Size(240, 405);
            Name = "Form1";
            Text = "Gravity Calculator";
            Load += new EventHandler(Form1_Load);
            grpProperties.ResumeLayout(false);
            grpProperties.PerformLayout();
            ResumeLayout(false);
        }
    }
}
