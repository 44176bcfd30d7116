/*
 * Round-trips three settings classes through XmlSerializer and checks Correct and Reset when they
 * are called through the ASettings base type.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using NetTraffic;
using Xunit;


public class SettingsTests {
	/// <summary>
	/// The method also hands back the XML text, so tests can inspect element names and not only the
	/// deserialized values.
	/// </summary>
	static T RoundTrip<T>(T value, out string xml) {
		XmlSerializer serializer = new XmlSerializer(typeof(T));
		using(StringWriter writer = new StringWriter()) {
			serializer.Serialize(writer, value);
			xml = writer.ToString();
		}
		using(StringReader reader = new StringReader(xml)) {
			return (T)serializer.Deserialize(reader);
		}
	}

	[Fact]
	public void SettingsRoundTripAsXml() {
		string xml;
		SettingsNetHTTP http = RoundTrip(new SettingsNetHTTP { Url = "http://localhost/", FormInputs = new List<string> { "a=1", "b=2" } }, out xml);
		Assert.Equal(new[] { "a=1", "b=2" }, http.FormInputs);
		// Each list entry is expected as its own FormInput element inside a FormInputs element.
		Assert.Equal(new[] { "a=1", "b=2" }, XDocument.Parse(xml).Root.Element("FormInputs").Elements("FormInput").Select(e => e.Value));

		SettingsUnitVPK vpk = RoundTrip(new SettingsUnitVPK { Value = 1.5m, Prefix = UnitPrefixes.Mega }, out xml);
		Assert.Equal(1.5m, vpk.Value);
		Assert.Equal(UnitPrefixes.Mega, vpk.Prefix);
		// Kind is never set, so it should come back as NULL.
		Assert.Equal(UnitKinds.NULL, vpk.Kind);

		SettingsUpdates updates = RoundTrip(new SettingsUpdates { CheckInterval = 7, NotifySkipVersion = 1.2m }, out xml);
		Assert.Equal(7, updates.CheckInterval);
		Assert.Equal(1.2m, updates.NotifySkipVersion);
	}

	[Fact]
	public void SettingsUpdatesCorrectAndResetThroughTheBase() {
		ASettings zero = new SettingsUpdates();
		zero.Correct(1m);
		// A freshly constructed instance is expected to come out of Correct with CheckInterval 31,
		// while a set value of 5 is kept below.
		Assert.Equal(31, ((SettingsUpdates)zero).CheckInterval);

		SettingsUpdates updates = new SettingsUpdates { CheckInterval = 5, NotifyLast = 9, VersionURL = "u" };
		ASettings settings = updates;
		settings.Correct(1m);
		Assert.Equal(5, updates.CheckInterval);
		// Reset is expected to restore CheckInterval only, leaving NotifyLast and VersionURL
		// untouched.
		settings.Reset();
		Assert.Equal(31, updates.CheckInterval);
		Assert.Equal(9, updates.NotifyLast);
		Assert.Equal("u", updates.VersionURL);
	}
}
