// Stand-in for GoogleMobileAds.Api.AdRequest and AdRequest.Builder (Google Mobile Ads plug-in): the
// targeting of an ad request, kept as given.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// The plug-in's AdRequest exposes its targeting through public properties; this stub keeps the
	/// targeting in private fields that only ToString reads.
	/// </summary>
	public class AdRequest
	{
		private readonly List<string> mTestDevices = new List<string>();
		private readonly List<string> mKeywords = new List<string>();
		private Gender mGender = Gender.Unknown;
		private DateTime? mBirthday;
		private bool? mChildDirected;
		private readonly Dictionary<string, string> mExtras = new Dictionary<string, string>();

		private AdRequest()
		{
		}

		private AdRequest(AdRequest other)
		{
			mTestDevices.AddRange(other.mTestDevices);
			mKeywords.AddRange(other.mKeywords);
			mGender = other.mGender;
			mBirthday = other.mBirthday;
			mChildDirected = other.mChildDirected;
			foreach (KeyValuePair<string, string> extra in other.mExtras)
			{
				mExtras[extra.Key] = extra.Value;
			}
		}

		public override string ToString()
		{
			List<string> extras = new List<string>();
			foreach (KeyValuePair<string, string> extra in mExtras)
			{
				extras.Add(extra.Key + "=" + extra.Value);
			}
			return "keywords [" + string.Join(", ", mKeywords) + "], test devices " + mTestDevices.Count
				+ ", gender " + mGender
				+ (mBirthday.HasValue ? ", birthday " + mBirthday.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : "")
				+ (mChildDirected.HasValue ? ", child-directed " + mChildDirected.Value : "")
				+ ", extras [" + string.Join(", ", extras) + "]";
		}

		public class Builder
		{
			private readonly AdRequest mRequest = new AdRequest();

			public Builder()
			{
			}

			public Builder AddTestDevice(string deviceId)
			{
				mRequest.mTestDevices.Add(deviceId);
				return this;
			}

			public Builder AddKeyword(string keyword)
			{
				mRequest.mKeywords.Add(keyword);
				return this;
			}

			public Builder SetGender(Gender gender)
			{
				mRequest.mGender = gender;
				return this;
			}

			public Builder SetBirthday(DateTime birthday)
			{
				mRequest.mBirthday = birthday;
				return this;
			}

			public Builder TagForChildDirectedTreatment(bool tagForChildDirectedTreatment)
			{
				mRequest.mChildDirected = tagForChildDirectedTreatment;
				return this;
			}

			public Builder AddExtra(string key, string value)
			{
				mRequest.mExtras[key] = value;
				return this;
			}

			public AdRequest Build()
			{
				return new AdRequest(mRequest);
			}
		}
	}
}
