using Microsoft.Office.Interop.Excel;
using System;
using System.Threading;
using System.Globalization;

namespace FlowBreeze
{

	// Helper class that handles issues with locales
	// e.g. US versus UK.
	public static class LocaleUtility
	{
		/// <summary>
		/// Indicates whether running in the English US
		/// culture
		/// </summary>
		/// <returns></returns>
		public static bool IsEnglishUS()
		{
			// Compares only the LCID, so any other culture, including other English ones such as
			// en-GB, takes the reflection path in the callers.
			bool isUS = (System.Threading.Thread.CurrentThread.CurrentCulture.LCID == (new System.Globalization.CultureInfo("en-US")).LCID);

			return isUS;
		}

		/// <summary>
		/// Sets the Range objects Formula property
		/// via reflection using the English US culture
		/// 
		/// This method is required when trying to 
		/// set Formula on a none English US culture
		/// </summary>
		/// <param name="range"></param>
		/// <param name="formula"></param>
		public static void SetFormula(Microsoft.Office.Interop.Excel.Range range, string formula)
		{
			try
			{
				if (IsEnglishUS())
				{
					range.Formula = formula;
				}
				else
				{
					// Setting through InvokeMember with an en-US culture keeps the formula in US
					// syntax (comma separators, period decimals) instead of the user's locale. The
					// returned value is handed to MRCOSafe.
					Utilities.MRCOSafe(SetPropertyInternational(range, "Formula", formula));
				}
			}
			catch (Exception ex)
			{
				// Failures are logged and swallowed, so the caller gets no signal that the cell
				// was left unchanged.
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Sets the Range objects FormulaR1C1 property
		/// via reflection using the English US culture
		/// 
		/// This method is required when trying to 
		/// set Formula on a none English US culture
		/// </summary>
		/// <param name="range"></param>
		/// <param name="formula"></param>
		public static void SetFormulaR1C1(Microsoft.Office.Interop.Excel.Range range, string formula)
		{
			try
			{
				if (IsEnglishUS())
				{
					range.FormulaR1C1 = formula;
				}
				else
				{
					// Same as SetFormula: R1C1 text is passed under en-US so separators are not
					// reinterpreted by the local culture.
					Utilities.MRCOSafe(SetPropertyInternational(range, "FormulaR1C1", formula));
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
		}

		/// <summary>
		/// Sets the target object's property (name) using the 
		/// args provided in a None English (US) culture
		/// </summary>
		/// <param name="target"></param>
		/// <param name="name"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public static object SetPropertyInternational(object target, string name, params object[] args)
		{
			try
			{
				// The en-US culture argument is what makes the late-bound COM call
				// culture-neutral; the BindingFlags limit the lookup to a public instance property
				// setter.
				return target.GetType().InvokeMember(
					name,
					System.Reflection.BindingFlags.SetProperty |
					 System.Reflection.BindingFlags.Instance |
					System.Reflection.BindingFlags.Public,
					null,
					target,
					args,
					new System.Globalization.CultureInfo("en-US"));
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				EventLogger.LogEvent(ex);
			}
			// Reached only after a COMException; any other exception type propagates to the
			// caller.
			return null;
		}

		/// <summary>
		/// Gets the target object's Formula property in a 
		/// None English (US) culture
		/// </summary>
		/// <param name="range"></param>
		/// <returns></returns>
		public static string GetFormula(Microsoft.Office.Interop.Excel.Range range)
		{
			// Returned unchanged when the cell has no formula or when reading fails.
			string formula = "";
			try
			{
				// HasFormula comes back as an object, not a bool, hence Convert.ToBoolean; the
				// null check guards the Formula read below.
				if (Convert.ToBoolean(range.HasFormula) && !(range.Formula == null))
				{
					if (IsEnglishUS())
					{
						formula = Convert.ToString(range.Formula);
					}
					else
					{
						// GetPropertyInternational returns null after a COMException, so ToString
						// throws here and the catch below logs it, leaving the result empty.
						formula = GetPropertyInternational(range, "Formula").ToString();
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return formula;
		}

		/// <summary>
		/// Gets the target object's FormulaR1C1 property in a 
		/// None English (US) culture
		/// </summary>
		/// <param name="range"></param>
		/// <returns></returns>
		public static string GetFormulaR1C1(Microsoft.Office.Interop.Excel.Range range)
		{
			string formula = "";
			try
			{
				// Checks Formula rather than FormulaR1C1 for null; both describe the same cell
				// content.
				if (Convert.ToBoolean(range.HasFormula) && !(range.Formula == null))
				{
					if (IsEnglishUS())
					{
						formula = Convert.ToString(range.FormulaR1C1);
					}
					else
					{
						// A null result from a COM failure throws on ToString and falls to the
						// catch, giving an empty string.
						formula = GetPropertyInternational(range, "FormulaR1C1").ToString();
					}
				}
			}
			catch (Exception ex)
			{
				EventLogger.LogEvent(ex);
			}
			return formula;
		}

		/// <summary>
		/// Gets the target object's property (name) using the 
		/// args provided in a None English (US) culture
		/// </summary>
		/// <param name="target"></param>
		/// <param name="name"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public static object GetPropertyInternational(object target, string name, params object[] args)
		{
			try
			{
				return target.GetType().InvokeMember(
					name,
					System.Reflection.BindingFlags.GetProperty |
					 System.Reflection.BindingFlags.Instance |
					System.Reflection.BindingFlags.Public,
					null,
					target,
					args,
					new System.Globalization.CultureInfo("en-US"));
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				EventLogger.LogEvent(ex);
			}
			// Only COMException is caught and turned into null; reflection errors such as a
			// missing member propagate.
			return null;
		}

		/// <summary>
		/// Invokes the target object's method (name) using the 
		/// args provided in a None English (US) culture
		/// </summary>
		/// <param name="target"></param>
		/// <param name="name"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public static object InvokeMethodInternational(object target, string name, params object[] args)
		{
			try
			{
				// Unlike the property helpers, this invokes a method by name, with args passed as
				// its parameters under the en-US culture.
				return target.GetType().InvokeMember(
					name,
					System.Reflection.BindingFlags.InvokeMethod |
					 System.Reflection.BindingFlags.Instance |
					System.Reflection.BindingFlags.Public,
					null, target, args,
					new System.Globalization.CultureInfo("en-US"));
			}
			catch (System.Runtime.InteropServices.COMException ex)
			{
				EventLogger.LogEvent(ex);
			}
			// Null means either a COM failure or a method that returned nothing; callers cannot
			// tell these apart.
			return null;
		}
	}
}
