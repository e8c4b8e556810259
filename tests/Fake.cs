/*
 * Builds an object for interface T through a remoting RealProxy: every call on the transparent
 * proxy arrives in Invoke, which answers with the value With registered under the property or
 * method name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace cashDESK.Tests
{
    /// <summary>An object of interface T that answers the members named with the values given (others: default).</summary>
    class Fake<T> : RealProxy
    {
        readonly Dictionary<string, object> answers = new Dictionary<string, object>();

        Fake() : base(typeof(T)) { }

        /// <summary>
        /// Takes alternating name and value arguments; a repeated name keeps its last value, and an
        /// odd count throws when the missing value is read.
        /// </summary>
        public static T With(params object[] nameValue)
        {
            var fake = new Fake<T>();
            for (int i = 0; i < nameValue.Length; i += 2)
                fake.answers[(string)nameValue[i]] = nameValue[i + 1];
            return (T)fake.GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var method = (MethodInfo)call.MethodBase;
            // A getter get_Name is answered under Name; methods match by name alone, so their
            // arguments are ignored.
            string name = method.Name.StartsWith("get_") ? method.Name.Substring(4) : method.Name;
            object value;
            // An unanswered value-type return gets the type's default, e.g. 0f for float;
            // reference types and void return null.
            if (!answers.TryGetValue(name, out value) && method.ReturnType.IsValueType && method.ReturnType != typeof(void))
                value = Activator.CreateInstance(method.ReturnType);
            return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }
    }
}
