/*
 * Exception for a rejected argument that carries only a message and no error code. The
 * SerializationInfo constructor passes everything to the base Exception when it is rebuilt.
 */
using System;
using System.Runtime.Serialization;

namespace cashDESKlan
{
    [Serializable]
    public class InvalidArgumentException : Exception
    {
        //конструкторы
        public InvalidArgumentException() { }
        public InvalidArgumentException(string msg) : base(msg) { }
        // для десереализации в ccp
        public InvalidArgumentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
