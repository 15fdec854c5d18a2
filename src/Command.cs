/*
 * A named operation plus an ordered list of key-value parameters; Bus2 builds these in Open and
 * reads them back in Timer_Tick.
 */
using System.Collections.Generic;

namespace Process_Gate_Managment_System
{
    public class Parameter
    {
        public string Key { get; set; }
        public object Value { get; set; }

        public Parameter(string Key, object Value)
        {
            this.Key = Key;
            this.Value = Value;
        }
    }

    public class Command
    {
        #region Properties

        public string Name { get; set; }
        public List<Parameter> Parameters { get; set; }
        public bool Executed { get; set; }
        public bool Result { get; set; }

        #endregion

        #region Constructors

        public Command(string Name)
        {
            this.Name = Name;
            Parameters = new List<Parameter>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Keys aren't checked, so adding an existing key appends a second entry that GetValue
        /// never returns.
        /// </summary>
        public void Add(string Key, object Value)
        {
            Parameters.Add(new Parameter(Key, Value));
        }

        /// <summary>
        /// Searches the list in order and returns the first match, or null when the key is absent.
        /// Values come back as object, so callers must cast or unbox to the type that was added.
        /// </summary>
        public object GetValue(string Key)
        {
            for (int i = 0; Parameters != null && i < Parameters.Count; i++)
                if (Parameters[i].Key == Key) return Parameters[i].Value;
            return null;
        }

        #endregion
    }
}
