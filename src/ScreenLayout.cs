/*
 * Reads primary-screen and working-area sizes and positions forms. It can center a form over an
 * owner or on the primary screen, fill the working area, pin a form to the bottom-right corner,
 * and test whether a form has left the virtual screen. Both centering methods send their computed
 * corner through SetPosition, which clamps negative values to zero.
 */
using System.Drawing;
using System.Windows.Forms;

static class ScreenLayout
{   
    internal static int PrimaryScreenHeight()
    {
        return Screen.PrimaryScreen.Bounds.Height;
    }

    internal static int PrimaryScreenWidth()
    {
        return Screen.PrimaryScreen.Bounds.Width;
    }

    internal static void CenterFormOver(Form owner, Form form)
    {
        int top = 0;
        int left = 0;

        if (owner.Height >= form.Height)
        {
            top = owner.Top + (owner.Height - form.Height) / 2;
        }
        else
        {
            // A form larger than its owner is shifted up by half the excess. For example, with
            // owner Top 100 and Height 200 and a form Height of 400, top becomes 100 - 100 = 0.
            top = owner.Top - (form.Height - owner.Height) / 2;
        }

        if (owner.Width >= form.Width)
        {
            left = owner.Left + (owner.Width - form.Width) / 2;
        }
        else
        {
            left = owner.Left - (form.Width - owner.Width) / 2;
        }

        SetPosition(top, left, form);
    }

    internal static void CenterOnScreen(Form form)
    {
        int screenHeight, screenWidth, top, left;
        screenHeight = Screen.PrimaryScreen.Bounds.Height;
        screenWidth = Screen.PrimaryScreen.Bounds.Width;
        top = (screenHeight - form.Height) / 2;
        left = (screenWidth - form.Width) / 2;
        SetPosition(top, left, form);
    }

    internal static void FillWorkingArea(Form form)
    {
        Rectangle area = Screen.PrimaryScreen.WorkingArea;
        form.Location = area.Location;
        form.Size = area.Size;
    }

    internal static int WorkingAreaWidth()
    {
        return Screen.PrimaryScreen.WorkingArea.Width;
    }

    internal static int WorkingAreaHeight()
    {
        return Screen.PrimaryScreen.WorkingArea.Height;
    }

    static void SetPosition(int top, int left, Form form)
    {
        // Only the top and left edges are clamped; the right and bottom edges are not limited.
        if (top < 0) { top = 0; }
        if (left < 0) { left = 0; }
        form.Left = left;
        form.Top = top;
    }

    internal static bool IsFormOutsideScreen(Form form, int margin)
    {
        // Returns false only when at least margin pixels of the form overlap the virtual screen on
        // both axes. With margin 20, a form whose right edge is 10 pixels past the left bound
        // counts as outside.
        if(form.Location.X + margin <= SystemInformation.VirtualScreen.X + SystemInformation.VirtualScreen.Width)
        {
            if(form.Location.X + form.Width - margin >= SystemInformation.VirtualScreen.X)
            {
                if(form.Location.Y + margin <= SystemInformation.VirtualScreen.Y + SystemInformation.VirtualScreen.Height)
                {
                    if(form.Location.Y + form.Height - margin >= SystemInformation.VirtualScreen.Y)
                    {
                        return false;
                    }
                }
            }
        }

        return true;
    }
    
    internal static void PositionBottomRight(Form form, int margin)
    {
        int left, top;

        left = SystemInformation.WorkingArea.Right - form.Width - margin;
        top = SystemInformation.WorkingArea.Bottom - form.Height - margin;

        // If the form plus margin is wider or taller than the working area, it is placed margin
        // pixels from the left or top instead.
        if(form.Width + margin > SystemInformation.WorkingArea.Width) { left = margin + SystemInformation.WorkingArea.X; }
        if(form.Height + margin > SystemInformation.WorkingArea.Height) { top = margin + SystemInformation.WorkingArea.Y; }

        form.Location = new Point(left, top);
    }        
}
