// Stand-in, not the engine: the engine's own objects (the drawing surface behind IGRGraphics, the
// printer behind IGRPrinter) exist only inside the Windows COM server. This proxy plays one of
// them: a property set stores the value and a get returns it (the type's default before any set);
// every other call is recorded in Calls as "Name(arg, arg)" and returns its type's default.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;

    public sealed class HostObject : RealProxy
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public HostObject(Type interfaceType) : base(interfaceType)
        {
        }

        public List<string> Calls { get; } = new List<string>();

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage) msg;
            MethodInfo method = (MethodInfo) call.MethodBase;
            string name = method.Name;
            object result = null;
            if (method.IsSpecialName && name.StartsWith("set_"))
            {
                this.properties[name.Substring(4)] = call.Args[0];
            }
            else if (!(method.IsSpecialName && name.StartsWith("get_") && this.properties.TryGetValue(name.Substring(4), out result)))
            {
                if (!method.IsSpecialName)
                {
                    this.Calls.Add(name + "(" + string.Join(", ", Array.ConvertAll(call.Args, a => Convert.ToString(a, CultureInfo.InvariantCulture))) + ")");
                }
                Type type = method.ReturnType;
                result = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
