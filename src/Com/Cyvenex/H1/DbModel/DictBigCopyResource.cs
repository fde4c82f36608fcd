/*
 * Holds one resource row as four plain properties. resourceId and BCId keep separate fields, as do
 * resourceName and Background, so setting one leaves its partner at 0 or null.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
	public class DictBigCopyResource
	{
		private Int32 resourceId_;
		private string resourceName_;

		public DictBigCopyResource()
		{

		}

		public Int32 resourceId
		{
			get { return resourceId_; }
			set
			{
				resourceId_ = value;
			}
		}

		public string resourceName
		{
			get { return resourceName_; }
			set
			{
				resourceName_ = value;
			}
		}

		private int BCId_;
		public int BCId
		{
			get { return BCId_; }
			set { BCId_ = value; }
		}
		private string Background_;
		public string Background
		{
			get { return Background_; }
			set { Background_ = value; }
		}
	}
}
