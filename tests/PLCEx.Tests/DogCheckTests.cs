using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PLCEx.Control.Dog;
using PLCEx.Control.Main;
using Xunit;

namespace PLCEx.Tests
{
    public class DogCheckTests
    {
        // The licence message is a modal box on the check's worker thread; it is found among the
        // open forms by the caption Language.MessageBox gives it.
        private static Form[] LicenceBoxes()
        {
            string caption = Language.MessageBox.ToCaption(MessageBoxIcon.None);
            return Application.OpenForms.Cast<Form>().Where(f => f.Text == caption).ToArray();
        }

        [Fact]
        public void WithoutTheDongleTheCheckRefusesAndShowsTheLicenceMessageOnce()
        {
            DogCheck.EN_Run("", 60000);
            Form[] boxes = LicenceBoxes();
            for (int i = 0; i < 100 && boxes.Length == 0; i++)
            {
                Thread.Sleep(100);
                boxes = LicenceBoxes();
            }
            try
            {
                Assert.Single(boxes);
                Assert.Equal(0, DogCheck.SurplusDay);
                Assert.Equal("", DogCheck.DogID);

                // A tick while the message is still open starts no second check.
                DogCheck.EN_Run("", 60000);
                Thread.Sleep(500);
                Assert.Single(LicenceBoxes());
            }
            finally
            {
                foreach (Form box in LicenceBoxes())
                    box.Invoke(new Action(box.Close));
            }
        }
    }
}
