/*
 * Runs the NetTraffic helpers once each and prints the results to the console: screen and
 * working-area sizes, a form moved by each ScreenLayout call in turn, a Base64 round trip of the
 * first argument or a default text, and two settings objects written as XML. Each layout call
 * starts from where the previous call left the form, so the printed bounds depend on that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using NetTraffic;

static class Example
{
    static void Main(string[] args)
    {
        Console.WriteLine("Screen: {0}x{1}, working area: {2}x{3}", ScreenLayout.PrimaryScreenWidth(), ScreenLayout.PrimaryScreenHeight(), ScreenLayout.WorkingAreaWidth(), ScreenLayout.WorkingAreaHeight());

        // The manual start position lets Left and Top take effect; the forms are never shown, only
        // measured.
        using (Form owner = new Form { StartPosition = FormStartPosition.Manual, Left = 100, Top = 100, Width = 400, Height = 300 })
        using (Form form = new Form { StartPosition = FormStartPosition.Manual, Width = 200, Height = 120 })
        {
            Console.WriteLine("Owner: {0}", owner.Bounds);
            // ScreenLayoutTests expects (200, 190) here, which is 100 + (400 - 200) / 2 and 100 +
            // (300 - 120) / 2.
            ScreenLayout.CenterFormOver(owner, form);
            Console.WriteLine("CenterFormOver: {0}", form.Bounds);
            ScreenLayout.CenterOnScreen(form);
            Console.WriteLine("CenterOnScreen: {0}", form.Bounds);
            ScreenLayout.PositionBottomRight(form, 10);
            Console.WriteLine("PositionBottomRight(10): {0}", form.Bounds);
            Console.WriteLine("IsFormOutsideScreen(20): {0}", ScreenLayout.IsFormOutsideScreen(form, 20));
            // This leaves only 10 pixels of the form on screen, fewer than the 20-pixel margin, so
            // the next check should report it as outside.
            form.Left = SystemInformation.VirtualScreen.Right - 10;
            Console.WriteLine("IsFormOutsideScreen(20) at {0}: {1}", form.Location, ScreenLayout.IsFormOutsideScreen(form, 20));
            ScreenLayout.FillWorkingArea(form);
            Console.WriteLine("FillWorkingArea: {0}", form.Bounds);
        }

        string text = args.Length > 0 ? args[0] : "Grüße aus dem Netz";
        string encoded = Base64Codec.EncodeBase64(text);
        Console.WriteLine("Base64 of \"{0}\": {1}", text, encoded);
        Console.WriteLine("Decoded: {0}", Base64Codec.DecodeBase64(encoded));
        Console.WriteLine("Decoded \"not*base64\": {0}", Base64Codec.DecodeBase64("not*base64") ?? "null");

        SettingsNetHTTP http = new SettingsNetHTTP { Url = "http://localhost/status", FormInputs = new List<string> { "user=admin", "page=traffic" } };
        SettingsUpdates updates = new SettingsUpdates { CheckInterval = 0 };
        updates.Correct(1m);
        new XmlSerializer(typeof(SettingsNetHTTP)).Serialize(Console.Out, http);
        Console.WriteLine();
        new XmlSerializer(typeof(SettingsUpdates)).Serialize(Console.Out, updates);
        Console.WriteLine();
    }
}
