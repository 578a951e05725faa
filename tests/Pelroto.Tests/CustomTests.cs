using Xunit;

namespace Pelroto.Tests
{
    [Collection("Pelroto")]
    public class CustomTests
    {
        private readonly TestEnvironment env;
        public CustomTests(TestEnvironment env) { this.env = env; }

        /// <summary>The dashboard designer shell opens from the nav bar as a tab of Main.</summary>
        [Fact]
        public void DashboardDesignerOpensFromTheNavBar()
        {
            bool child = false;
            NavBar.InForm<Forms.Sections.Custom.DashboardDesigner>(env, "Custom", "DashboardDesigner", "cu_user", (main, form) => child = form.MdiParent == main && form.Visible);
            Assert.True(child);
        }
    }
}
