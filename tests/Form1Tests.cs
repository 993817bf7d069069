/*
 * Drives Form1 through its controls, looked up by name, to check that lengths convert to Unreal
 * Units and back. Setup creates and shows a fresh form for each test, and teardown disposes it, so
 * entered values do not carry from one test to the next. Every conversion goes through the private
 * helper. The helper depends on the form reacting to focus, unit text and a Convert click as it
 * would to a user.
 */
namespace UUConverter.Tests
{
	[global::NUnit.Framework.TestFixture]
	public class Form1Tests
	{
		private global::UUConverter.Form1 form;

		[global::NUnit.Framework.SetUp]
		public void Open()
		{
			this.form = new global::UUConverter.Form1();
			// The form is shown so that its fields can take focus, which the helper's Select needs
			// in order to raise Enter.
			this.form.Show();
		}

		[global::NUnit.Framework.TearDown]
		public void Close()
		{
			this.form.Dispose();
		}

		// Focuses the field named from, so that its own Enter handler sets the direction, enters
		// the value and the unit, clicks Convert and reads the field named to.
		private decimal Convert(string from, decimal value, string unit, string to)
		{
			global::System.Windows.Forms.NumericUpDown field = (global::System.Windows.Forms.NumericUpDown)this.form.Controls[from];
			field.Select();
			field.Value = value;
			this.form.Controls["comboUnits"].Text = unit;
			((global::System.Windows.Forms.Button)this.form.Controls["btnConvert"]).PerformClick();
			return ((global::System.Windows.Forms.NumericUpDown)this.form.Controls[to]).Value;
		}

		[global::NUnit.Framework.Test]
		public void LengthToUnrealUnits()
		{
			global::NUnit.Framework.Assert.AreEqual(105m, this.Convert("textValue", 2m, "Metres (m)", "textUnrealUnits"));
			global::NUnit.Framework.Assert.AreEqual(1.05m, this.Convert("textValue", 2m, "Centimetres (cm)", "textUnrealUnits"));
			global::NUnit.Framework.Assert.AreEqual(2.6m, this.Convert("textValue", 2m, "Inches (in)", "textUnrealUnits"));
			global::NUnit.Framework.Assert.AreEqual(32m, this.Convert("textValue", 2m, "Feet (ft)", "textUnrealUnits"));
			// A result above the Maximum of 524288 is held to it.
			global::NUnit.Framework.Assert.AreEqual(524288m, this.Convert("textValue", 10000m, "Metres (m)", "textUnrealUnits"));
			global::NUnit.Framework.Assert.AreEqual(524288m, this.Convert("textValue", 500000m, "Inches (in)", "textUnrealUnits"));
			global::NUnit.Framework.Assert.AreEqual(524288m, this.Convert("textValue", 40000m, "Feet (ft)", "textUnrealUnits"));
		}

		[global::NUnit.Framework.Test]
		public void UnrealUnitsToLength()
		{
			// Each case reverses one from the length test and expects the original 2 back.
			global::NUnit.Framework.Assert.AreEqual(2m, this.Convert("textUnrealUnits", 105m, "Metres (m)", "textValue"));
			global::NUnit.Framework.Assert.AreEqual(2m, this.Convert("textUnrealUnits", 1.05m, "Centimetres (cm)", "textValue"));
			global::NUnit.Framework.Assert.AreEqual(2m, this.Convert("textUnrealUnits", 2.6m, "Inches (in)", "textValue"));
			global::NUnit.Framework.Assert.AreEqual(2m, this.Convert("textUnrealUnits", 32m, "Feet (ft)", "textValue"));
			// Value is also expected to be held at 524288 here.
			global::NUnit.Framework.Assert.AreEqual(524288m, this.Convert("textUnrealUnits", 300000m, "Centimetres (cm)", "textValue"));
		}

		[global::NUnit.Framework.Test]
		public void UnknownUnitLeavesTheOtherFieldUnchanged()
		{
			// Unreal Units keeps its starting 0, then Value keeps the 2 just entered.
			global::NUnit.Framework.Assert.AreEqual(0m, this.Convert("textValue", 2m, "Yards", "textUnrealUnits"));
			// The 32 goes into Unreal Units, but with an unlisted unit it is never carried across
			// to Value.
			global::NUnit.Framework.Assert.AreEqual(2m, this.Convert("textUnrealUnits", 32m, "Yards", "textValue"));
		}
	}
}
