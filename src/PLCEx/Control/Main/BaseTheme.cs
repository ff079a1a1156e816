/*
 * Holds the shared colour palette, brushes and pens for a dark or a light theme as static state.
 * Setting CurrTheme to a different value reloads the base colours, rebuilds every brush and pen
 * from them, then raises ThemeChage with the new theme. The shade properties are not stored but
 * derived on each read from FormBackColor and the current theme. IterateThroughControls lets a
 * container push a theme refresh down to its nested controls that implement ITheme.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Main;

public static class BaseTheme {
	public static event ThemeChageEventHandler ThemeChage;
	public enum ThemeType {
		Dark,
		Light,
	}

	public static Color FormBackColor = Color.FromArgb(40, 40, 40);
	public static Color FormForeColor = Color.White;
	public static Color ComboBoxBackColor = Color.DimGray;
	public static Color InputBackColor = Color.DodgerBlue;
	public static Color ShowBackColor = Color.DimGray;
	public static Color MenuOnColor = Color.Gold;

	public static Color InvalidForeColor {
		get {
			switch (CurrTheme) {
				case ThemeType.Dark:
					return Color.Gainsboro;

				case ThemeType.Light:
					return Color.DimGray;
			}

			return FormForeColor;
		}
	}

	public static Color FormBackDarkColor {
		get {
			switch (CurrTheme) {
				case ThemeType.Dark:
					// Dark shades go 20 darker per channel, e.g. the dark base 40,40,40 gives
					// 20,20,20; the light branch brightens instead, capped at 255.
					return Color.FromArgb(FormBackColor.R - 20, FormBackColor.G - 20, FormBackColor.B - 20);

				case ThemeType.Light:
					return Color.FromArgb(Math.Min(FormBackColor.R + 20, 255), Math.Min(FormBackColor.G + 20, 255), Math.Min(FormBackColor.B + 20, 255));
			}

			return FormBackColor;
		}
	}

	public static Color FormBackHighLightColor {
		get {
			switch (CurrTheme) {
				case ThemeType.Dark:
					// Highlight moves away from the background: the dark base 40 gives 60 per
					// channel.
					return Color.FromArgb(FormBackColor.R + 20, FormBackColor.G + 20, FormBackColor.B + 20);

				case ThemeType.Light:
					// Assumes every channel of the light base is at least 20, otherwise FromArgb
					// throws.
					return Color.FromArgb(FormBackColor.R - 20, FormBackColor.G - 20, FormBackColor.B - 20);
			}

			return FormBackColor;
		}
	}

	public static Color FormBackHighLightColor1 {
		get {
			switch (CurrTheme) {
				case ThemeType.Dark:
					// Stronger highlight, 60 steps from the base: the dark base 40 gives 100 per
					// channel.
					return Color.FromArgb(FormBackColor.R + 60, FormBackColor.G + 60, FormBackColor.B + 60);

				case ThemeType.Light:
					return Color.FromArgb(FormBackColor.R - 60, FormBackColor.G - 60, FormBackColor.B - 60);
			}

			return FormBackColor;
		}
	}

	/// <summary>
	/// Static initializers run in textual order, so these read the colours above. MyCurrTheme has
	/// not been initialized yet but holds its default 0, which is Dark, so the derived shades here
	/// are the dark ones and match the dark defaults.
	/// </summary>
	public static SolidBrush FormBackBrush = new SolidBrush(FormBackColor);
	public static SolidBrush FormBackHighLightBrush = new SolidBrush(FormBackHighLightColor);
	public static SolidBrush FormBackHighLightBrush1 = new SolidBrush(FormBackHighLightColor1);
	public static SolidBrush FormForeBrush = new SolidBrush(FormForeColor);
	public static Pen FormBackPen = new Pen(FormBackColor);
	public static Pen FormBackHighLightPen = new Pen(FormBackHighLightColor);
	public static Pen FormBackHighLightPen1 = new Pen(FormBackHighLightColor1);
	public static Pen FormForePen = new Pen(FormForeColor);

	private static ThemeType MyCurrTheme = ThemeType.Dark;
	public static ThemeType CurrTheme {
		get { return MyCurrTheme; }
		set {
			// Assigning the current theme again does nothing: no rebuild and no event. Neither
			// branch changes MenuOnColor, so it stays the same in both themes.
			if (CurrTheme != value) {
				MyCurrTheme = value;
				switch (CurrTheme) {
					case ThemeType.Dark:
						FormBackColor = Color.FromArgb(40, 40, 40);
						FormForeColor = Color.White;
						ComboBoxBackColor = Color.DimGray;
						InputBackColor = Color.DodgerBlue;
						ShowBackColor = Color.DimGray;
						break;
					case ThemeType.Light:
						FormBackColor = SystemColors.Control;
						FormForeColor = SystemColors.ControlText;
						ComboBoxBackColor = SystemColors.Window;
						InputBackColor = Color.LightSteelBlue;
						ShowBackColor = Color.LightGray;
						break;
				}
				// Brushes and pens keep the colour they were built with, so they are recreated
				// here. They must come after the palette assignments because the highlight colours
				// are derived from the new FormBackColor.
				FormBackBrush = new SolidBrush(FormBackColor);
				FormBackHighLightBrush = new SolidBrush(FormBackHighLightColor);
				FormBackHighLightBrush1 = new SolidBrush(FormBackHighLightColor1);
				FormForeBrush = new SolidBrush(FormForeColor);
				FormBackPen = new Pen(FormBackColor);
				FormBackHighLightPen = new Pen(FormBackHighLightColor);
				FormBackHighLightPen1 = new Pen(FormBackHighLightColor1);
				FormForePen = new Pen(FormForeColor);
				OnThemeChage(CurrTheme);
			}
		}
	}

	public interface ITheme {
		void ThemeChage();
	}
	public delegate void ThemeChageEventHandler(ThemeType Theme);
	private static void OnThemeChage(ThemeType Type) {
		if (ThemeChage != null)
			ThemeChage(Type);
	}

	/// <summary>
	/// Walks the tree depth-first, notifying each ITheme control before its children. The parent
	/// passed in is not notified itself. A NumericUpDown is notified but its inner child controls
	/// are not visited.
	/// </summary>
	public static void IterateThroughControls(System.Windows.Forms.Control parent) {
		foreach (System.Windows.Forms.Control control in parent.Controls) {
			if (control.HasChildren && control is not NumericUpDown) {
				ITheme ctrl = control as ITheme;
				if (ctrl != null) {
					ctrl.ThemeChage();
				}
				IterateThroughControls(control);
			}
			else {
				ITheme ctrl = control as ITheme;
				if (ctrl != null) {
					ctrl.ThemeChage();
				}
			}
		}
	}
}
