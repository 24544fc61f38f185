/*
 * Describes a workers' compensation class by code, description, rate, start date and inactive
 * flag; Employee points to one of these. Properties read and write their fields with no checks, so
 * any rate, including a negative one, is kept as given.
 */
using System;

namespace Miming.Model {
	public class WorkersCompensation {
        private int id;
        private string code;
        private string description;
        /// <summary>
        /// Rate starts at 0, so an entry made and never edited adds no cost.
        /// </summary>
        private double rate = 0d;
        /// <summary>
        /// New entries take effect from the moment they are constructed unless a later date is
        /// assigned.
        /// </summary>
        private DateTime startUsingOn = DateTime.Now;
        private bool inactive = false;


        public virtual int Id {
            get { return id; }
            set { id = value; }
        }

        public virtual string Code {
            get { return code; }
            set { code = value; }
        }

        public virtual string Description {
            get { return description; }
            set { description = value; }
        }

        public virtual double Rate {
            get { return rate; }
            set { rate = value; }
        }

        public virtual DateTime StartUsingOn {
            get { return startUsingOn; }
            set { startUsingOn = value; }
        }

        public virtual bool Inactive {
            get { return inactive; }
            set { inactive = value; }
        }

        /// <summary>
        /// Leaves the field defaults above in place: rate 0, start now, active.
        /// </summary>
        public WorkersCompensation() { }
    }

}
