/*
 * Checks the panel value types the servers read. Input values are looked up by control ID and
 * converted to strings, arrays, booleans and integers. Print objects take a format from their file
 * extension, and device settings and selection lists are copied or searched. Each test builds its
 * objects directly, with no device or network.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;
using Xunit;

namespace Backend.Tests.CommonLibrary
{
	// Panel values as the sign-in and pull-print servers read them (SequencePanelLibrary).
	public class PanelTests
	{
		[Fact]
		public void Input_values_are_found_by_control_id_and_multiple_selections_split_back()
		{
			// Each value is keyed by its control ID. An ID that was never added, such as Pin,
			// looks up as null rather than throwing.
			InputControlValueCollection values = new InputControlValueCollection();
			values.Add(new InputControlValue("UserId", new string[] { "alice" }));
			values.Add(new InputControlValue("Projects", new string[] { "A", "B" }));

			Assert.Equal("alice", values["UserId"].Value);
			Assert.Null(values["Pin"]);
			// A value given as two strings reads back joined with a comma, so A and B give A,B.
			// GetValueStringArray splits that back, while a single-string value refuses the split
			// with a FormatException.
			Assert.Equal("A,B", values["Projects"].Value);
			Assert.Equal(new string[] { "A", "B" }, values["Projects"].GetValueStringArray());
			Assert.Throws<FormatException>(() => values["UserId"].GetValueStringArray());
		}

		[Fact]
		public void Toggle_and_numeric_values_parse_or_refuse()
		{
			Assert.True(new InputControlValue("t", new string[] { "true" }).GetValueBoolean());
			// Parsing ignores case, so FALSE reads as false, but only the words parse: 1 is
			// refused.
			Assert.False(new InputControlValue("t", new string[] { "FALSE" }).GetValueBoolean());
			Assert.Throws<FormatException>(() => new InputControlValue("t", new string[] { "1" }).GetValueBoolean());
			Assert.Equal(42, new InputControlValue("n", new string[] { "42" }).GetValueInt32());
		}

		[Fact]
		public void A_print_object_takes_its_format_from_the_file_extension()
		{
			// The extension decides the format whatever its case, so .PDF gives Pdf and .eps gives
			// PostScript. An extension with no format, .txt, gives Undefine.
			Assert.Equal(PrintFileFormat.Pdf, new PrintObject("d1", "doc", "/spool/a.PDF").FileFormat);
			Assert.Equal(PrintFileFormat.Jpeg, new PrintObject("d2", "pic", "/spool/b.jpg").FileFormat);
			Assert.Equal(PrintFileFormat.PostScript, new PrintObject("d3", "ps", "/spool/c.eps").FileFormat);
			Assert.Equal(PrintFileFormat.Undefine, new PrintObject("d4", "txt", "/spool/d.txt").FileFormat);
		}

		[Fact]
		public void A_cloned_device_setting_keeps_its_controls_and_a_keyword_search_keeps_the_selection()
		{
			AuthenticationDeviceSetting setting = new AuthenticationDeviceSetting();
			setting.DisusedInputControls.Add(new StringControl("Pin", "PIN", "Enter PIN"));
			setting.MustInputControls.Add(new StringControl("Card", "Card", "Hold card"));
			AuthenticationDeviceSetting clone = setting.Clone();
			Assert.Equal("Pin", clone.DisusedInputControls[0].ID);
			Assert.Equal("Card", clone.MustInputControls[0].ID);

			SelectionCollection projects = new SelectionCollection();
			projects.Add(new Selection("1", "Alpha"));
			projects.Add(new Selection("2", "Alpine"));
			projects[1].Selected = true;
			// Alp matches both captions, and the search leaves the original list's selection of
			// the second item in place.
			SelectionCollection found = projects.GetSelectionByKeyword("Alp");
			Assert.Equal(2, found.Count);
			Assert.Equal("2", projects.GetSelectedItem().ID);
		}
	}
}
