/*
 * Drives the calculator form as a user would and checks what its labels show. Each test types into
 * the two mass boxes and the distance box, clicks Calculate, then reads labels by control name.
 * The constructor shows the form, and Dispose frees it after each test.
 */
namespace GravitationalPullCalculator.Tests
{
    using System;
    using System.Windows.Forms;
    using Xunit;

    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so every test gets a fresh form
        /// with empty labels.
        /// </summary>
        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // The form must be shown for PerformClick to work, because a button only raises Click
            // when it is visible and can be selected.
            this.form.Show();
        }

        public void Dispose()
        {
            this.form.Dispose();
        }

        private Control Find(string name)
        {
            // This searches nested containers as well, and throws IndexOutOfRangeException if no
            // control has that name.
            return this.form.Controls.Find(name, true)[0];
        }

        private void Calculate(string mass1, string mass2, string distance)
        {
            this.Find("txtMass1").Text = mass1;
            this.Find("txtMass2").Text = mass2;
            this.Find("txtDistance").Text = distance;
            ((Button)this.Find("btnCalc")).PerformClick();
        }

        [Fact]
        public void StartClearsTheResultLabels()
        {
            Assert.Equal("Gravity Calculator", this.form.Text);
            foreach (string name in new[] { "lblForce", "lblObjectAcc1", "lblObjectAcc2", "lblCO1", "lblCO2", "lblCE" })
            {
                Assert.Equal("", this.Find(name).Text);
            }
        }

        [Fact]
        public void CalculateShowsForceAccelerationsAndEarthForces()
        {
            this.Calculate("1000", "1000", "1");
            // The expected numbers go through ToString(), so they use the same culture format as
            // the form's own output.
            Assert.Equal("Force (N): " + 6.67408E-05.ToString(), this.Find("lblForce").Text);
            Assert.Equal("Object 1 Acceleration (M/s^2): " + 6.67408E-08.ToString(), this.Find("lblObjectAcc1").Text);
            Assert.Equal("Object 2 Acceleration (M/s^2): " + 6.67408E-08.ToString(), this.Find("lblObjectAcc2").Text);
            Assert.Equal("Object 1 and Earth's force(N): " + 9818.43869282976.ToString(), this.Find("lblCO1").Text);
            Assert.Equal("Object 2 and Earth's force(N): " + 9818.43869282976.ToString(), this.Find("lblCO2").Text);
            Assert.Equal("Is force close to Earth's force?\nNo", this.Find("lblCE").Text);
        }

        [Fact]
        public void CalculateSaysYesWhenAnAccelerationIsInTheBand()
        {
            this.Calculate("1", "1.476e11", "1");
            Assert.Equal("Is force close to Earth's force?\nYes", this.Find("lblCE").Text);
        }

        [Fact]
        public void CalculateAsksForNumbersWhenAFieldIsEmpty()
        {
            // A valid calculation runs first so the labels hold results; the empty mass must then
            // clear them rather than leave old values.
            this.Calculate("1000", "1000", "1");
            this.Calculate("", "1000", "1");
            Assert.Equal("Enter a number for each mass and the distance.", this.Find("lblForce").Text);
            Assert.Equal("", this.Find("lblObjectAcc1").Text);
            Assert.Equal("", this.Find("lblCO2").Text);
            Assert.Equal("", this.Find("lblCE").Text);
        }

        [Fact]
        public void CloseButtonClosesTheForm()
        {
            ((Button)this.Find("btnExit")).PerformClick();
            // Closing a form that was shown non-modally disposes it, so IsDisposed shows that the
            // close button did its job.
            Assert.True(this.form.IsDisposed);
        }
    }
}
