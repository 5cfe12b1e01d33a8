// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
using System;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// One variable binding: an OID and its value.
    /// </summary>
    public sealed class Variable
    {
        /// <summary>
        /// A variable to ask for; its value is NULL.
        /// </summary>
        public Variable(ObjectIdentifier id) : this(id, Null.Instance)
        {
        }

        internal Variable(ObjectIdentifier id, ISnmpData data)
        {
            Id = id ?? throw new ArgumentNullException(nameof(id));
            Data = data ?? throw new ArgumentNullException(nameof(data));
        }

        public ObjectIdentifier Id { get; }

        public ISnmpData Data { get; }
    }
}
