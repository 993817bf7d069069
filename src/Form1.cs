/*
 * Runs a small fixed-size, semi-transparent, always-on-top window that converts lengths between a
 * chosen unit and world units, in either direction. The constructor builds the controls, and
 * entering either number field records in Module1.LastFocused which side the user last edited. The
 * Convert button reads that flag and the combo box text to pick the direction and factor, then
 * writes the result into the other field.
 */
#pragma warning disable 1591

namespace UUConverter
{
	public class Form1 : global::System.Windows.Forms.Form
	{
		private global::System.Windows.Forms.ComboBox comboUnits;

		private global::System.Windows.Forms.Label lblUnits;

		private global::System.Windows.Forms.Label lblValue;

		private global::System.Windows.Forms.Button btnConvert;

		private global::System.Windows.Forms.Label lblUnrealUnits;

		private global::System.Windows.Forms.NumericUpDown textValue;

		private global::System.Windows.Forms.NumericUpDown textUnrealUnits;

		private global::System.ComponentModel.Container components;

		public Form1()
		{
			// Stays false if InitializeComponent throws, so the finally block disposes the partly
			// built form before the exception leaves the constructor.
			bool flag1 = false;
			try
			{
				this.InitializeComponent();
				flag1 = true;
			}
			finally
			{
				if (!flag1)
				{
					base.Dispose(true);
				}
			}
		}

		private void DisposeComponents()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager1 = new global::System.ComponentModel.ComponentResourceManager(typeof(global::UUConverter.Form1));
			this.comboUnits = new global::System.Windows.Forms.ComboBox();
			this.lblUnits = new global::System.Windows.Forms.Label();
			this.lblValue = new global::System.Windows.Forms.Label();
			this.btnConvert = new global::System.Windows.Forms.Button();
			this.lblUnrealUnits = new global::System.Windows.Forms.Label();
			this.textValue = new global::System.Windows.Forms.NumericUpDown();
			this.textUnrealUnits = new global::System.Windows.Forms.NumericUpDown();
			((global::System.ComponentModel.ISupportInitialize)this.textValue).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.textUnrealUnits).BeginInit();
			this.SuspendLayout();
			this.comboUnits.FormattingEnabled = true;
			object[] array1_2 = new object[0x4];
			array1_2[0x0] = "Metres (m)";
			array1_2[0x1] = "Centimetres (cm)";
			array1_2[0x2] = "Inches (in)";
			array1_2[0x3] = "Feet (ft)";
			this.comboUnits.Items.AddRange(array1_2);
			global::System.Drawing.Point point4 = new global::System.Drawing.Point(0x3d, 0x26);
			this.comboUnits.Location = point4;
			this.comboUnits.Name = "comboUnits";
			global::System.Drawing.Size size4 = new global::System.Drawing.Size(0x12c, 0x15);
			this.comboUnits.Size = size4;
			this.comboUnits.TabIndex = 0;
			this.comboUnits.Text = "Metres (m)";
			this.lblUnits.AutoSize = true;
			global::System.Drawing.Point point5 = new global::System.Drawing.Point(0xf, 0x26);
			this.lblUnits.Location = point5;
			this.lblUnits.Name = "lblUnits";
			global::System.Drawing.Size size5 = new global::System.Drawing.Size(0x28, 0xd);
			this.lblUnits.Size = size5;
			this.lblUnits.TabIndex = 1;
			this.lblUnits.Text = "Units :-";
			this.lblValue.AutoSize = true;
			global::System.Drawing.Point point6 = new global::System.Drawing.Point(0xc, 0xc);
			this.lblValue.Location = point6;
			this.lblValue.Name = "lblValue";
			global::System.Drawing.Size size6 = new global::System.Drawing.Size(0x2b, 0xd);
			this.lblValue.Size = size6;
			this.lblValue.TabIndex = 3;
			this.lblValue.Text = "Value :-";
			global::System.Drawing.Point point7 = new global::System.Drawing.Point(0x8a, 0x41);
			this.btnConvert.Location = point7;
			this.btnConvert.Name = "btnConvert";
			global::System.Drawing.Size size7 = new global::System.Drawing.Size(0x6d, 0x15);
			this.btnConvert.Size = size7;
			this.btnConvert.TabIndex = 4;
			this.btnConvert.Text = "Convert";
			this.btnConvert.UseVisualStyleBackColor = true;
			this.btnConvert.Click += new global::System.EventHandler(this.btnConvert_Click);
			this.lblUnrealUnits.AutoSize = true;
			global::System.Drawing.Point point8 = new global::System.Drawing.Point(0xc, 0x5f);
			this.lblUnrealUnits.Location = point8;
			this.lblUnrealUnits.Name = "lblUnrealUnits";
			global::System.Drawing.Size size8 = new global::System.Drawing.Size(0x4a, 0xd);
			this.lblUnrealUnits.Size = size8;
			this.lblUnrealUnits.TabIndex = 8;
			this.lblUnrealUnits.Text = "Unreal Units :-";
			this.textValue.DecimalPlaces = 0x20;
			int[] array2_0 = new int[4];
			array2_0[0x0] = 0x5;
			int[] array2_1 = array2_0;
			decimal decimal1 = new decimal(array2_1);
			this.textValue.Increment = decimal1;
			global::System.Drawing.Point point9 = new global::System.Drawing.Point(0x3d, 0xa);
			this.textValue.Location = point9;
			int[] array2_2 = new int[4];
			array2_2[0x0] = 0x80000;
			int[] array2_3 = array2_2;
			decimal decimal2 = new decimal(array2_3);
			this.textValue.Maximum = decimal2;
			this.textValue.Name = "textValue";
			global::System.Drawing.Size size9 = new global::System.Drawing.Size(0x12c, 0x14);
			this.textValue.Size = size9;
			this.textValue.TabIndex = 12;
			int[] array2_4 = new int[4];
			array2_4[0x0] = 0x1;
			int[] array2_5 = array2_4;
			decimal decimal3 = new decimal(array2_5);
			this.textValue.Value = decimal3;
			this.textValue.Enter += new global::System.EventHandler(this.textValue_Enter);
			this.textUnrealUnits.DecimalPlaces = 0x20;
			int[] array2_6 = new int[4];
			array2_6[0x0] = 0xa;
			int[] array2_7 = array2_6;
			decimal decimal4 = new decimal(array2_7);
			this.textUnrealUnits.Increment = decimal4;
			global::System.Drawing.Point point10 = new global::System.Drawing.Point(0x5c, 0x5d);
			this.textUnrealUnits.Location = point10;
			int[] array2_8 = new int[4];
			array2_8[0x0] = 0x80000;
			int[] array2_9 = array2_8;
			decimal decimal5 = new decimal(array2_9);
			this.textUnrealUnits.Maximum = decimal5;
			this.textUnrealUnits.Name = "textUnrealUnits";
			global::System.Drawing.Size size10 = new global::System.Drawing.Size(0x10d, 0x14);
			this.textUnrealUnits.Size = size10;
			this.textUnrealUnits.TabIndex = 13;
			this.textUnrealUnits.Enter += new global::System.EventHandler(this.textUnrealUnits_Enter);
			global::System.Drawing.SizeF sizeF1 = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleDimensions = sizeF1;
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			global::System.Drawing.Size size11 = new global::System.Drawing.Size(0x175, 0x76);
			this.ClientSize = size11;
			this.Controls.Add(this.textUnrealUnits);
			this.Controls.Add(this.textValue);
			this.Controls.Add(this.lblUnrealUnits);
			this.Controls.Add(this.btnConvert);
			this.Controls.Add(this.lblValue);
			this.Controls.Add(this.lblUnits);
			this.Controls.Add(this.comboUnits);
			this.Icon = ((global::System.Drawing.Icon)componentResourceManager1.GetObject("$this.Icon"));
			global::System.Drawing.Point point11 = new global::System.Drawing.Point(0x384, 0x352);
			this.Location = point11;
			global::System.Drawing.Size size12 = new global::System.Drawing.Size(0x17d, 0x91);
			this.MaximumSize = size12;
			global::System.Drawing.Size size13 = new global::System.Drawing.Size(0x17d, 0x91);
			this.MinimumSize = size13;
			this.Name = "Form1";
			this.Opacity = 0.8;
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Unreal Converter";
			this.TopMost = true;
			((global::System.ComponentModel.ISupportInitialize)this.textValue).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.textUnrealUnits).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void textValue_Enter(object sender, global::System.EventArgs e)
		{
			// A flag of 0 marks the value field as the source for the next conversion.
			global::UUConverter.Module1.LastFocused = 0;
		}

		private void textUnrealUnits_Enter(object sender, global::System.EventArgs e)
		{
			// A flag of 1 marks the world-units field as the source, so Convert runs in reverse.
			global::UUConverter.Module1.LastFocused = 1;
		}

		private void btnConvert_Click(object sender, global::System.EventArgs e)
		{
			if (global::UUConverter.Module1.LastFocused == 0)
			{
				double length = (double)this.textValue.Value;
				// The match is on the exact item text, so typed text that matches none of the four
				// items leaves the target field unchanged.
				if (this.comboUnits.Text == "Metres (m)")
				{
					// Two metres give 2 × 52.5 = 105 world units.
					// Value must stay within 0 and the Maximum of 524288, or the assignment
					// throws, so a larger result such as 10000 metres (525000) is held to the
					// Maximum, as the field does with a typed value.
					this.textUnrealUnits.Value = global::System.Math.Min(new decimal(length * 52.5), this.textUnrealUnits.Maximum);
				}
				else
				{
					if (this.comboUnits.Text == "Centimetres (cm)")
					{
						// One hundred centimetres give 100 × 0.525 = 52.5, the same as one metre.
						this.textUnrealUnits.Value = new decimal(length * 0.525);
					}
					else
					{
						if (this.comboUnits.Text == "Inches (in)")
						{
							this.textUnrealUnits.Value = global::System.Math.Min(new decimal(length * 1.3), this.textUnrealUnits.Maximum);
						}
						else
						{
							if (this.comboUnits.Text == "Feet (ft)")
							{
								this.textUnrealUnits.Value = global::System.Math.Min(new decimal(length * 16.0), this.textUnrealUnits.Maximum);
							}
						}
					}
				}
			}
			else
			{
				// Reverse direction divides by the same factors: 105 world units give 105 / 52.5 =
				// 2 metres.
				double unrealUnits = (double)this.textUnrealUnits.Value;
				if (this.comboUnits.Text == "Metres (m)")
				{
					this.textValue.Value = new decimal(unrealUnits / 52.5);
				}
				else
				{
					if (this.comboUnits.Text == "Centimetres (cm)")
					{
						this.textValue.Value = global::System.Math.Min(new decimal(unrealUnits / 0.525), this.textValue.Maximum);
					}
					else
					{
						if (this.comboUnits.Text == "Inches (in)")
						{
							this.textValue.Value = new decimal(unrealUnits / 1.3);
						}
						else
						{
							if (this.comboUnits.Text == "Feet (ft)")
							{
								// Multiplying by 0.0625 equals dividing by 16, so 32 world units
								// give 2 feet.
								this.textValue.Value = new decimal(unrealUnits * 0.0625);
							}
						}
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// On an explicit dispose the component container is freed first, and the finally block
			// still runs the base dispose if that throws.
			if (disposing)
			{
				try
				{
					this.DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
#pragma warning restore 1591
