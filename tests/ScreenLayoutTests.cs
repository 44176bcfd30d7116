/*
 * Checks each ScreenLayout helper against Screen and SystemInformation values that the test reads
 * itself, so the expected numbers follow whatever display the tests run on.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class ScreenLayoutTests
{
    /// <summary>
    /// The manual start position keeps the given Bounds instead of letting Windows choose a place.
    /// </summary>
    static Form NewForm(int left, int top, int width, int height)
    {
        return new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(left, top, width, height) };
    }

    [Fact]
    public void CenterFormOverCentresSmallerAndOverhangsLargerClampedAtZero()
    {
        using (Form owner = NewForm(100, 100, 400, 300))
        using (Form form = NewForm(0, 0, 200, 120))
        {
            ScreenLayout.CenterFormOver(owner, form);
            // With a 400x300 owner at (100, 100) and a 200x120 form, this is (200, 190).
            Assert.Equal(new Point(100 + (owner.Width - form.Width) / 2, 100 + (owner.Height - form.Height) / 2), form.Location);

            // A form larger than the owner must overhang it equally, and 100 + (400 - 500) / 2
            // gives 50 on both axes.
            form.Size = new Size(500, 400);
            ScreenLayout.CenterFormOver(owner, form);
            Assert.Equal(owner.Left - form.Left, form.Right - owner.Right);
            Assert.Equal(owner.Top - form.Top, form.Bottom - owner.Bottom);

            // Centring here would give 100 + (400 - 900) / 2 = -150, and the test expects the
            // location to be clamped to zero instead.
            form.Size = new Size(900, 800);
            ScreenLayout.CenterFormOver(owner, form);
            Assert.Equal(Point.Empty, form.Location);
        }
    }

    [Fact]
    public void CenterOnScreenCentresAndPutsLargerFormAtOrigin()
    {
        Rectangle screen = Screen.PrimaryScreen.Bounds;
        using (Form form = NewForm(7, 7, 200, 120))
        {
            ScreenLayout.CenterOnScreen(form);
            Assert.Equal(new Point((screen.Width - form.Width) / 2, (screen.Height - form.Height) / 2), form.Location);

            // When the form is 50 pixels larger than the screen on each axis, it is expected at
            // the screen origin rather than at a negative offset.
            form.Size = new Size(screen.Width + 50, screen.Height + 50);
            ScreenLayout.CenterOnScreen(form);
            Assert.Equal(Point.Empty, form.Location);
        }
    }

    [Fact]
    public void FillWorkingAreaTakesTheWorkingAreaBounds()
    {
        using (Form form = NewForm(7, 7, 200, 120))
        {
            ScreenLayout.FillWorkingArea(form);
            Assert.Equal(Screen.PrimaryScreen.WorkingArea, form.Bounds);
        }
    }

    [Fact]
    public void PositionBottomRightKeepsMarginOrPinsTooLargeAxis()
    {
        Rectangle area = Screen.PrimaryScreen.WorkingArea;
        using (Form form = NewForm(0, 0, 200, 120))
        {
            // A margin of 10 keeps the form 10 pixels clear of the working area's right and bottom
            // edges.
            ScreenLayout.PositionBottomRight(form, 10);
            Assert.Equal(new Point(area.Right - 10 - form.Width, area.Bottom - 10 - form.Height), form.Location);

            // At full working-area size, the margin would push the form to area.X - 10, so each
            // axis that is too large is expected to be pinned 10 pixels in from the top-left
            // instead.
            form.Size = area.Size;
            ScreenLayout.PositionBottomRight(form, 10);
            Assert.Equal(new Point(area.X + 10, area.Y + 10), form.Location);
        }
    }

    [Fact]
    public void IsFormOutsideScreenNeedsMarginPixelsOnEverySide()
    {
        Rectangle screen = SystemInformation.VirtualScreen;
        using (Form form = NewForm(screen.X + 10, screen.Y + 10, 200, 120))
        {
            // Exactly 20 pixels left on screen meets the margin, but 19 pixels counts as outside.
            form.Left = screen.Right - 20;
            Assert.False(ScreenLayout.IsFormOutsideScreen(form, 20));
            form.Left = screen.Right - 19;
            Assert.True(ScreenLayout.IsFormOutsideScreen(form, 20));

            // The same rule applies on the left edge, where the form's right side ends 19 pixels
            // inside the screen.
            form.Left = screen.X + 19 - form.Width;
            Assert.True(ScreenLayout.IsFormOutsideScreen(form, 20));

            form.Left = screen.X + 10;
            form.Top = screen.Bottom - 19;
            Assert.True(ScreenLayout.IsFormOutsideScreen(form, 20));
            form.Top = screen.Y + 19 - form.Height;
            Assert.True(ScreenLayout.IsFormOutsideScreen(form, 20));
        }
    }

    [Fact]
    public void SizesAgreeWithThePrimaryScreen()
    {
        Assert.Equal(Screen.PrimaryScreen.Bounds.Size, new Size(ScreenLayout.PrimaryScreenWidth(), ScreenLayout.PrimaryScreenHeight()));
        Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, new Size(ScreenLayout.WorkingAreaWidth(), ScreenLayout.WorkingAreaHeight()));
    }
}
