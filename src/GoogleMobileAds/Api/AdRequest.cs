/*
 * Collects ad targeting through a chained Builder. Each Builder method writes into one private
 * AdRequest and returns the builder. Build hands back that same instance rather than a copy, so
 * calls made after Build still change it. The private constructor leaves Builder as the only way
 * to make one. Lists start empty, and the nullable fields stay null until they are set.
 */
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// The targeting its Builder was given, for the client to read.
	/// </summary>
	public class AdRequest
	{
		public List<string> TestDevices = new List<string>();
		public List<string> Keywords = new List<string>();
		public Gender? Gender;
		public DateTime? Birthday;
		public bool? TagForChildDirectedTreatment;
		public Dictionary<string, string> Extras = new Dictionary<string, string>();

		private AdRequest()
		{
		}

		public class Builder
		{
			private AdRequest request = new AdRequest();

			public Builder AddTestDevice(string deviceId)
			{
				request.TestDevices.Add(deviceId);
				return this;
			}

			public Builder AddKeyword(string keyword)
			{
				request.Keywords.Add(keyword);
				return this;
			}

			public Builder SetGender(Gender gender)
			{
				request.Gender = gender;
				return this;
			}

			public Builder SetBirthday(DateTime birthday)
			{
				request.Birthday = birthday;
				return this;
			}

			public Builder TagForChildDirectedTreatment(bool tagForChildDirectedTreatment)
			{
				request.TagForChildDirectedTreatment = tagForChildDirectedTreatment;
				return this;
			}

			public Builder AddExtra(string key, string value)
			{
				// A repeated key overwrites the earlier value, while repeated test devices or
				// keywords are all kept.
				request.Extras[key] = value;
				return this;
			}

			public AdRequest Build()
			{
				return request;
			}
		}
	}
}
