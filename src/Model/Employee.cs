/*
 * Holds one employee's record: name, address, phone and email contacts, identification numbers,
 * employment dates, billing rate level and workers' compensation class. Each of the twenty-two
 * fields sits behind one virtual property that reads or writes it directly, with no checks or
 * derived values. Unset references such as Name, Address and WorkersCompensation stay null until
 * assigned.
 */
using System;
using NHibernate.Mapping;

namespace Miming.Model {
    public class Employee {

        private int id;
        private string printOnCheckAs;
        private Address address;
        private string fax;
        private BillingRateLevel billingRateLevel;
        /// <summary>
        /// An employee is active unless this is set true.
        /// </summary>
        private bool inactive;
        /// <summary>
        /// hireDate and releaseDate start at DateTime.MinValue, unlike dateOfBirth below, so an
        /// unset date reads as the year 1 rather than today.
        /// </summary>
        private DateTime hireDate;
        private DateTime releaseDate;
        /// <summary>
        /// type, state and gender are plain integers starting at 0; their codes are not defined in
        /// this class.
        /// </summary>
        private int type;
        private WorkersCompensation workersCompensation;
        private string email;
        private string pager;
        private string pinPager;
        private string accountNo;
        private int state;
        private string phone;
        private string cellular;
        private string altPhone;
        /// <summary>
        /// Defaults to the moment the object is created, so a new employee appears born today until
        /// a real date is set.
        /// </summary>
        private DateTime dateOfBirth = DateTime.Now;
        private string ssNo;
        private int gender;
        /// <summary>
        /// Name and Address are separate objects, so two employees can share one instance if it is
        /// assigned to both.
        /// </summary>
        private Name name;


        public virtual bool Inactive {
			get { return inactive; }
			set { inactive = value; }
		}

        public virtual BillingRateLevel BillingRateLevel {
            get { return billingRateLevel; }
            set { billingRateLevel = value; }
        }

        public virtual DateTime HireDate {
            get { return hireDate; }
            set { hireDate = value; }
        }

        public virtual DateTime ReleaseDate {
            get { return releaseDate; }
            set { releaseDate = value; }
        }

        /// <summary>
        /// Holds whatever integer is assigned; nothing here limits its range.
        /// </summary>
        public virtual int Type {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Links to a WorkersCompensation entry whose Rate and Inactive flag are kept on that
        /// object, not here.
        /// </summary>
        public virtual WorkersCompensation WorkersCompensation {
            get { return workersCompensation; }
            set { workersCompensation = value; }
        }

        public virtual string Fax {
            get { return fax; }
            set { fax = value; }
        }

        public virtual string Email {
            get { return email; }
            set { email = value; }
        }

        public virtual string Pager {
            get { return pager; }
            set { pager = value; }
        }

        public virtual string PinPager {
            get { return pinPager; }
            set { pinPager = value; }
        }

        public virtual string AccountNo {
            get { return accountNo; }
            set { accountNo = value; }
        }

        public virtual Address Address {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// An integer code rather than a text name; 0 is the starting value.
        /// </summary>
        public virtual int State {
            get { return state; }
            set { state = value; }
        }

        public virtual string Phone {
            get { return phone; }
            set { phone = value; }
        }

        public virtual string Cellular {
            get { return cellular; }
            set { cellular = value; }
        }

        public virtual string AltPhone {
            get { return altPhone; }
            set { altPhone = value; }
        }

        public virtual string PrintOnCheckAs {
            get { return printOnCheckAs; }
            set { printOnCheckAs = value; }
        }

        public virtual string SSNo {
            get { return ssNo; }
            set { ssNo = value; }
        }

        /// <summary>
        /// Stored as an integer starting at 0, with no mapping to labels in this class.
        /// </summary>
        public virtual int Gender {
            get { return gender; }
            set { gender = value; }
        }

        public virtual DateTime DateOfBirth {
            get { return dateOfBirth; }
            set { dateOfBirth = value; }
        }

        /// <summary>
        /// Stays 0 until assigned, which a new unsaved object keeps.
        /// </summary>
        public virtual int Id {
            get { return id; }
            set { id = value; }
        }

        public virtual Name Name {
            get { return name; }
            set { name = value; }
        }

    }
}
