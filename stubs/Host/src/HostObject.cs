// Stand-in for the host program (not rebuilt): one object of the host as the add-in sees it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace HostStandIn
{
    /// <summary>
    /// Answers any host interface the add-in casts it to. Members the host model gives a meaning
    /// (On) run that code; otherwise a property set is stored and recorded, a property get returns
    /// what was set (an interface-typed one a child object of its own), and a call that returns
    /// nothing is recorded.
    /// </summary>
    public sealed class HostObject : RealProxy, IRemotingTypeInfo
    {
        readonly Dictionary<string, Func<object[], object>> m_members = new Dictionary<string, Func<object[], object>>();
        readonly Dictionary<string, object> m_values = new Dictionary<string, object>();
        readonly List<KeyValuePair<string, object>> m_record = new List<KeyValuePair<string, object>>();
        object m_proxy;

        public HostObject(string a_name) : base(typeof(MarshalByRefObject))
        {
            Name = a_name;
        }

        /// <summary>Name under which the object is printed (the member that gave it, for children).</summary>
        public string Name { get; private set; }

        public HostObject Parent { get; private set; }

        /// <summary>The object the add-in is handed.</summary>
        public object Proxy
        {
            get { return m_proxy ?? (m_proxy = GetTransparentProxy()); }
        }

        public T As<T>() { return (T)Proxy; }

        /// <summary>Gives member a_member (e.g. "get_Count", "AddGroup") a meaning of the host's.</summary>
        public HostObject On(string a_member, Func<object[], object> a_body)
        {
            m_members[a_member] = a_body;
            return this;
        }

        /// <summary>A value set by the add-in or by the host (property name, "[i]" for an index).</summary>
        public object this[string a_key]
        {
            get { object v; return m_values.TryGetValue(a_key, out v) ? v : null; }
            set { m_values[a_key] = value; }
        }

        /// <summary>
        /// What the add-in set and called on this object and the objects it handed out, in order:
        /// (path of the member, value or arguments). Kept by the object that has no parent.
        /// </summary>
        public IList<KeyValuePair<string, object>> Record { get { return Parent == null ? m_record : Parent.Record; } }

        /// <summary>Records a set (a_value) or a call (a_value the arguments, an object[]) of member a_member.</summary>
        public void Log(string a_member, object a_value)
        {
            for (HostObject o = this; o.Parent != null; o = o.Parent)
                a_member = o.Name + "." + a_member;
            Record.Add(new KeyValuePair<string, object>(a_member, a_value));
        }

        /// <summary>The stand-in behind a proxy handed out by a HostObject, or null.</summary>
        public static HostObject Of(object a_proxy)
        {
            return a_proxy != null && RemotingServices.IsTransparentProxy(a_proxy) ? RemotingServices.GetRealProxy(a_proxy) as HostObject : null;
        }

        public HostObject NewChild(string a_name)
        {
            return new HostObject(a_name) { Parent = this };
        }

        #region IRemotingTypeInfo
        public string TypeName { get; set; }

        public bool CanCastTo(Type a_type, object a_object)
        {
            return a_type.IsInterface;
        }
        #endregion

        public override IMessage Invoke(IMessage a_message)
        {
            IMethodCallMessage call = (IMethodCallMessage)a_message;
            MethodInfo method = (MethodInfo)call.MethodBase;
            object[] args = call.Args;
            try
            {
                object result = Dispatch(call.MethodName, method, args);
                return new ReturnMessage(Convert(result, method.ReturnType), args, args.Length, call.LogicalCallContext, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e is TargetInvocationException ? e.InnerException : e, call);
            }
        }

        object Dispatch(string a_name, MethodInfo a_method, object[] a_args)
        {
            Func<object[], object> body;
            if (m_members.TryGetValue(a_name, out body))
                return body(a_args);
            if (a_method.DeclaringType == typeof(object))
                return ObjectMember(a_name, a_args);
            if (a_name.StartsWith("set_"))
            {
                string key = Key(a_name.Substring(4), a_args, a_args.Length - 1);
                object value = a_args[a_args.Length - 1];
                m_values[key] = value;
                Log(key, value);
                return null;
            }
            Type returns = a_method.ReturnType;
            if (a_name.StartsWith("get_"))
            {
                string key = Key(a_name.Substring(4), a_args, a_args.Length);
                object value;
                if (m_values.TryGetValue(key, out value))
                    return value;
                if (!returns.IsInterface && returns != typeof(object))
                    return null;
                value = NewChild(key).Proxy;
                m_values[key] = value;
                return value;
            }
            // A call that answers something is a question and is not recorded; a collection the
            // host has nothing in enumerates empty.
            if (returns == typeof(IEnumerator))
                return new object[0].GetEnumerator();
            // The host keeps a property's nominal coordinates: read back as Nominal and Nominal[i].
            if (a_name == "SetNominals")
            {
                m_values["Nominal"] = a_args.Select(a => System.Convert.ToDouble(a, CultureInfo.InvariantCulture)).ToArray();
                for (int i = 0; i < a_args.Length; i++)
                    m_values[Key("Nominal", new object[] { i }, 1)] = a_args[i];
            }
            // The host keeps coordinates set with SetCoordinates: read back as X, Y, Z, of the
            // object's Point where it has one (a parameter).
            if (a_name == "SetCoordinates")
            {
                PropertyInfo point = a_method.DeclaringType.GetProperty("Point");
                HostObject target = point == null ? this : Of(Dispatch("get_Point", point.GetGetMethod(), new object[0]));
                target["X"] = a_args[0];
                target["Y"] = a_args[1];
                target["Z"] = a_args[2];
            }
            if (returns == typeof(void))
                Log(a_name, a_args.ToArray());
            return returns.IsInterface ? NewChild(a_name + "()").Proxy : null;
        }

        object ObjectMember(string a_name, object[] a_args)
        {
            switch (a_name)
            {
                case "Equals": return ReferenceEquals(Proxy, a_args[0]);
                case "GetHashCode": return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
                default: return Name;
            }
        }

        static string Key(string a_member, object[] a_args, int a_count)
        {
            if (a_count == 0)
                return a_member;
            return a_member + "[" + string.Join(",", a_args.Take(a_count).Select(Text)) + "]";
        }

        /// <summary>Turns a stored value into the type the member returns; nothing stored gives the type's default.</summary>
        static object Convert(object a_value, Type a_type)
        {
            if (a_type == typeof(void))
                return null;
            if (a_type.IsByRef)
                a_type = a_type.GetElementType();
            if (a_value == null)
                return a_type.IsValueType ? Activator.CreateInstance(a_type) : null;
            if (a_type.IsInstanceOfType(a_value))
                return a_value;
            if (a_type.IsEnum)
                return Enum.ToObject(a_type, a_value);
            if (a_value is IConvertible && typeof(IConvertible).IsAssignableFrom(a_type))
                return System.Convert.ChangeType(a_value, a_type, CultureInfo.InvariantCulture);
            return a_value;
        }

        /// <summary>A value as the host prints it (a host object by its path, e.g. "#4.FeaturePlane").</summary>
        public static string Text(object a_value)
        {
            if (a_value == null)
                return "null";
            HostObject host_object = Of(a_value);
            if (host_object != null)
                return host_object.Parent == null ? host_object.Name : Text(host_object.Parent.Proxy) + "." + host_object.Name;
            if (a_value is object[])
                return "(" + string.Join(", ", ((object[])a_value).Select(Text)) + ")";
            if (a_value is double)
                return ((double)a_value).ToString("0.######", CultureInfo.InvariantCulture);
            if (a_value is IConvertible)
                return ((IConvertible)a_value).ToString(CultureInfo.InvariantCulture);
            return a_value.ToString();
        }

        /// <summary>Lines "path = value" / "path(arguments)" for what was set and called, in order.</summary>
        public IEnumerable<string> Describe()
        {
            foreach (KeyValuePair<string, object> entry in Record)
                yield return entry.Key + (entry.Value is object[] ? Text(entry.Value) : " = " + Text(entry.Value));
        }
    }
}
