/*
 * Tests the static DelvingInfo calls against real, visible forms. Each test makes its parents
 * through NewParent, which records them so that Dispose can close the delving window and dispose
 * those parents; xUnit calls Dispose after every test. OpenWindows finds delving windows through
 * Application.OpenForms, and WindowText reads the one TextBox of the one open window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelbeVex.Tests
{
    // DelvingInfo keeps its parent and its window in static fields, so its tests share one class
    // and run one after another; each closes the window it opened.
    public class DelvingInfoTests : IDisposable
    {
        private readonly List<Form> m_parents = new List<Form>();

        public void Dispose()
        {
            // Runs after every test, including one that fails partway, so no delving window
            // carries over into the next test.
            DelvingInfo.CloseWindow();
            foreach (Form parent in m_parents)
            {
                parent.Dispose();
            }
        }

        private Form NewParent(int x, int y, int width, int height)
        {
            Form parent = new Form();
            // Without Manual, Windows may pick its own start position and ignore the Location set
            // below.
            parent.StartPosition = FormStartPosition.Manual;
            parent.Location = new Point(x, y);
            parent.Size = new Size(width, height);
            // Showing the form makes it an open, visible window like the main window in real use.
            parent.Show();
            m_parents.Add(parent);
            return parent;
        }

        private static DelvingInfo[] OpenWindows()
        {
            return Application.OpenForms.OfType<DelvingInfo>().ToArray();
        }

        private static string WindowText()
        {
            // Single throws unless exactly one window holds exactly one TextBox, so each text
            // check also checks that count.
            return OpenWindows().Single().Controls.OfType<TextBox>().Single().Text;
        }

        [Fact]
        public void ShowWindowOpensOneTopmostWindowAtTheParentsRightEdge()
        {
            Form parent = NewParent(100, 50, 800, 600);
            DelvingInfo.SetParentForm(parent);

            DelvingInfo.ShowWindow();
            DelvingInfo first = OpenWindows().Single();
            DelvingInfo.ShowWindow();
            DelvingInfo window = OpenWindows().Single();

            // A second ShowWindow disposes the first window and opens a new one, rather than
            // reusing the first.
            Assert.True(first.IsDisposed);
            Assert.NotSame(first, window);
            Assert.True(window.TopMost);
            // The window sits at the parent's right edge: x is 100 + 800 = 900, and y is the
            // parent's 50.
            Assert.Equal(new Point(900, 50), window.Location);
            Assert.Equal(600, window.Height);
        }

        [Fact]
        public void WindowFollowsItsParentUntilAnotherParentIsSet()
        {
            Form parent = NewParent(100, 50, 800, 600);
            DelvingInfo.SetParentForm(parent);
            DelvingInfo.ShowWindow();
            DelvingInfo window = OpenWindows().Single();

            parent.Location = new Point(200, 70);
            parent.Size = new Size(500, 400);
            // Moving and resizing the parent moves the window too: x is 200 + 500 = 700, and the
            // height follows the new 400.
            Assert.Equal(new Point(700, 70), window.Location);
            Assert.Equal(400, window.Height);

            Form other = NewParent(0, 0, 300, 300);
            DelvingInfo.SetParentForm(other);
            parent.Location = new Point(10, 10);
            // Once another parent is set, moving the old parent leaves the window where it was.
            Assert.Equal(new Point(700, 70), window.Location);
        }

        [Fact]
        public void TextIsReplacedJoinedAndAppended()
        {
            DelvingInfo.SetParentForm(NewParent(100, 50, 800, 600));
            DelvingInfo.ShowWindow();

            DelvingInfo.SetDelvingText("Sword");
            Assert.Equal("Sword", WindowText());
            DelvingInfo.SetDelvingText(new List<string> { "Sword", "DPS 16.5" });
            Assert.Equal("Sword" + Environment.NewLine + "DPS 16.5", WindowText());
            DelvingInfo.AddDelvingText("!");
            // The appended text joins the last line with no new line break.
            Assert.Equal("Sword" + Environment.NewLine + "DPS 16.5!", WindowText());
            DelvingInfo.SetDelvingText(new List<string>());
            Assert.Equal("", WindowText());
        }

        [Fact]
        public void CloseWindowClosesItAndLaterCallsDoNothing()
        {
            DelvingInfo.SetParentForm(NewParent(100, 50, 800, 600));
            DelvingInfo.ShowWindow();

            DelvingInfo.CloseWindow();
            Assert.Empty(OpenWindows());

            // After CloseWindow, each of these calls must return without throwing or opening a
            // window.
            DelvingInfo.SetDelvingText("text");
            DelvingInfo.SetDelvingText(new List<string> { "text" });
            DelvingInfo.AddDelvingText("text");
            DelvingInfo.CloseWindow();
            Assert.Empty(OpenWindows());
        }

        // Reaches the protected static ParentForm, which no public call unsets.
        private class ParentlessDelvingInfo : DelvingInfo
        {
            public static void ClearParentForm()
            {
                // A derived class can assign the protected static member.
                ParentForm = null;
            }
        }

        [Fact]
        public void ShowWindowWithoutAParentThrows()
        {
            // Earlier tests in this class may have left a parent set.
            ParentlessDelvingInfo.ClearParentForm();

            // xUnit's Throws needs the exact type Exception, so a derived exception type fails the
            // test.
            Exception e = Assert.Throws<Exception>(() => DelvingInfo.ShowWindow());
            Assert.Equal("DelvingInfo form requires a ParentForm", e.Message);
            Assert.Empty(OpenWindows());
        }
    }
}
