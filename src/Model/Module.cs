/*
 * Models a module with a key, a code and a name, owning a list of privileges. AddPrivilege keeps
 * both sides linked: it points the privilege back at this module, appends it, then raises
 * PrivilegeAdded. Adding straight to the Privileges list skips both the back-reference and the
 * event.
 */
using System;
using System.Collections.Generic;

namespace Miming.Model
{
    public class Module
    {

        /// <summary>
        /// Key attribute
        /// </summary>
        private int id;

        /// <summary>
        /// Normal attribute
        /// </summary>
        private string code;

        /// <summary>
        /// Normal attribute
        /// </summary>
        private string name;

        /// <summary>
        /// Starts as an empty list so AddPrivilege can append without a null check; if the setter
        /// is given null, AddPrivilege will throw.
        /// </summary>
        private IList<Privilege> privileges = new List<Privilege>();

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string Code
        {
            get { return code; }
            set { code = value; }
        }

        public virtual IList<Privilege> Privileges
        {
            get { return privileges; }
            set { privileges = value; }
        }

        public Module()
        {

        }

        public virtual void AddPrivilege(Privilege p)
        {
            p.Module = this;
            privileges.Add(p);
            // Passes null as the event arguments, so handlers receive null rather than
            // EventArgs.Empty.
            OnPrivilegeAdded(null);
        }

        /// <summary>
        /// Key attribute
        /// </summary>
        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        private EventHandler privilegeAdded;

        protected virtual void OnPrivilegeAdded(EventArgs e)
        {
            // Raises the event only when at least one handler is subscribed.
            if (privilegeAdded != null)
                privilegeAdded(this, e);
        }

        public virtual event EventHandler PrivilegeAdded
        {
            // Synchronized locks this module instance while a handler is added or removed.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { privilegeAdded += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { privilegeAdded -= value; }
        }
    }
}
