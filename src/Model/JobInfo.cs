/*
 * Holds a job's status, start, projected end and end dates and description as plain get/set
 * properties, filled either field by field or all at once through the five-argument constructor.
 */
using System;
namespace Miming.Model
{
	
	public class JobInfo
	{
		int _status;
		DateTime _startDate,_projectedEnd,_endDate;
		string _description;
		public int Status
		{
			get { return _status; }
			set{ _status=value; }
		}
		
		public DateTime StartDate
		{
			get { return _startDate; }
			set{ _startDate=value;}
		}

		public DateTime ProjectedEnd
		{
			get{ return _projectedEnd; }
			set{ _projectedEnd=value; }
		}

		public DateTime EndDate
		{
			get{ return _endDate; }
			set{ _endDate=value; }
		}

		public string Description
		{
			get{ return _description; }
			set{ _description=value; }
		}

		/// <summary>
		/// Leaves Status at 0, every date at DateTime.MinValue and Description null until they are
		/// set.
		/// </summary>
		public JobInfo()
		{
			
		}
	
		public JobInfo(
			int status,
			DateTime startDate,
			DateTime projectedEnd,
			DateTime endDate,
			string description)
		{
			this._status=status;
			this._startDate=startDate;
			this._projectedEnd=projectedEnd;
			this._endDate=endDate;
			this._description=description;
		}
	}
}
