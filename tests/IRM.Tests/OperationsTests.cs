using System;
using System.Windows.Forms;
using Xunit;

namespace IRM.Tests
{
    public class OperationsTests
    {
        IRMOperations operations = new Operations();

        [Fact]
        public void LoginAsksOnceThenUsesTheSavedConnection()
        {
            Stand.Forget();
            int tries = 0;
            bool result = Stand.WithDialogs(() => operations.Login(), form =>
            {
                Assert.IsType<frmLogin>(form);
                Stand.Find<TextBox>(form, "txtServer").Text = Stand.ServerNamePort;
                form.ValidateChildren();
                Assert.Equal("Records", Stand.Find<ComboBox>(form, "cboDataSource").Text);
                Stand.Find<TextBox>(form, "txtUserName").Text = "admin";
                Stand.Find<TextBox>(form, "txtPassword").Text = "wrong";
                Stand.Find<TextBox>(form, "txtHost").Text = "irmclient";
                Stand.Click(form, "btnOK");
                Timer retry = new Timer();
                retry.Interval = 500;
                retry.Tick += delegate
                {
                    // The refusal was shown and the dialog stayed open.
                    retry.Dispose();
                    tries++;
                    Assert.True(form.Visible);
                    Stand.Find<TextBox>(form, "txtPassword").Text = "secret";
                    Stand.Click(form, "btnOK");
                };
                retry.Start();
            });
            Assert.True(result);
            Assert.Equal(1, tries);
            Assert.Equal(new[] { "'admin' - The user name or password is not valid. [Source: integrationLogin]" }, Stand.Messages);
            Assert.True(Stand.WithDialogs(() => operations.Login(), form => Assert.True(false, "no dialog expected")));
        }
    }
}
