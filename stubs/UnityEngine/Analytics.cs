// Stand-in for UnityEngine.Analytics (Unity Analytics): custom events are printed.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine.Analytics
{
	public enum AnalyticsResult
	{
		Ok
	}

	public static class Analytics
	{
		/// <summary>
		/// Prints only and always returns Ok; Unity sends the event and can report errors.
		/// </summary>
		public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			List<string> shown = new List<string>();
			if (eventData != null)
			{
				foreach (KeyValuePair<string, object> entry in eventData)
				{
					shown.Add(entry.Key + "=" + Convert.ToString(entry.Value, CultureInfo.InvariantCulture));
				}
			}
			Debug.Log("Analytics: " + customEventName + " {" + string.Join(", ", shown) + "}");
			return AnalyticsResult.Ok;
		}
	}
}
