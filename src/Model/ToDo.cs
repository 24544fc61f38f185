/*
 * Reminder record with a note, a reminder time and two flags. RemindOn starts at the object's
 * construction time, and Done and Inactive start false until set.
 */
using System;

namespace Miming.Model
{
    public class ToDo
    {
        private int id;

        public virtual int Id
        {
          get { return this.id; }
          set { this.id = value; }
        }

        private string note;

        public virtual string Note
        {
          get { return this.note; }
          set { this.note = value; }
        }

        /// <summary>
        /// Set when the object is constructed, so a new reminder's time is its creation time unless
        /// RemindOn is assigned.
        /// </summary>
        DateTime remindOn = DateTime.Now;

        public virtual DateTime RemindOn
        {
            get { return remindOn; }
            set { remindOn = value; }
        }

        private bool done;

        public virtual bool Done
        {
            get { return done; }
            set { done = value; }
        }

        private bool inactive;

        public virtual bool Inactive
        {
            get { return this.inactive; }
            set { this.inactive = value; }
        }
    }
}
