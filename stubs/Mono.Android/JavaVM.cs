// Stand-in for the Java VM behind Mono.Android's JNI: Java objects live in memory (class, fields, managed peer),
// handles are references to them, and each Java class is a table of methods written in C#. A managed subclass of
// a bound class gets its own Java class whose methods reach the managed overrides through the binding's Register
// connectors, the way native methods of a Java callable wrapper are registered on a phone.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Android.Runtime
{
    /// <summary>A Java method body: the object (null when static) and the arguments, unwrapped.</summary>
    public delegate object JavaMethod(JavaObject self, object[] args);

    public class JavaObject
    {
        public JavaClass Class;
        public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();
        public object Value;
        internal Java.Lang.Object Peer;

        public object this[string field]
        {
            get { return Fields.TryGetValue(field, out var v) ? v : null; }
            set { Fields[field] = value; }
        }
    }

    public class JavaClass
    {
        public string Name;
        public JavaClass Super;
        public bool IsBean;
        public readonly Dictionary<string, JavaMethod> Methods = new Dictionary<string, JavaMethod>();
        public readonly Dictionary<string, object> Statics = new Dictionary<string, object>();

        public JavaClass Define(string name, string signature, JavaMethod body)
        {
            Methods[name + signature] = body;
            return this;
        }

        internal JavaMethod Find(string name, string signature)
        {
            for (var c = this; c != null; c = c.Super)
            {
                if (c.Methods.TryGetValue(name + signature, out var m))
                    return m;
                // A class marked IsBean answers any get, is or set method by reading or writing
                // the field of that name, even one it never declared; a real JVM has no such
                // accessors and throws NoSuchMethodError for a method that neither the class nor
                // its superclasses declare.
                if (c.IsBean && BeanAccessor(name, signature) is JavaMethod accessor)
                    return accessor;
            }
            return null;
        }

        /// <summary>get/is methods of a bean read the field they name, set methods write it.</summary>
        static JavaMethod BeanAccessor(string name, string signature)
        {
            string Field(int prefix) => char.ToLowerInvariant(name[prefix]) + name.Substring(prefix + 1);
            if (name.StartsWith("get") && name.Length > 3 && signature.StartsWith("()"))
                return (self, args) => self[Field(3)];
            if (name.StartsWith("is") && name.Length > 2 && signature == "()Z")
                return (self, args) => self[Field(2)] ?? false;
            if (name.StartsWith("set") && name.Length > 3 && signature.EndsWith(")V"))
                return (self, args) => { self[Field(3)] = args[0]; return null; };
            return null;
        }
    }

    class MemberId
    {
        public JavaClass Class;
        public string Name;
        public string Signature;
    }

    /// <summary>The VM: its classes and its reference table.</summary>
    public static class JavaVM
    {
        static readonly object gate = new object();
        static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
        static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object>();
        static readonly Dictionary<Type, JavaClass> wrappers = new Dictionary<Type, JavaClass>();
        static long next = 0x1000;

        static JavaVM()
        {
            Define("java/lang/Object", null).Define("<init>", "()V", (s, a) => null);
            Define("java/lang/String", "java/lang/Object");
            Define("java/lang/Integer", "java/lang/Object")
                .Define("<init>", "(I)V", (s, a) => { s.Value = a[0]; return null; })
                .Define("intValue", "()I", (s, a) => s.Value);
            Define("android/content/Context", "java/lang/Object");
            Define("android/app/Application", "android/content/Context");
            Define("android/app/Activity", "android/content/Context");
            Define("android/app/ProgressDialog", "java/lang/Object");
            PayKit.Load();
        }

        public static JavaClass Define(string name, string super)
        {
            lock (gate)
            {
                var c = new JavaClass { Name = name, Super = super == null ? null : classes[super] };
                classes[name] = c;
                return c;
            }
        }

        public static JavaClass Class(string name)
        {
            lock (gate)
            {
                if (classes.TryGetValue(name, out var c))
                    return c;
            }
            throw new InvalidOperationException("java.lang.NoClassDefFoundError: " + name);
        }

        public static JavaObject New(JavaClass c) => new JavaObject { Class = c };

        /// <summary>Creates an object of the class and runs its constructor.</summary>
        public static JavaObject New(string className, string signature = "()V", params object[] args)
        {
            var o = New(Class(className));
            Invoke(o.Class, o, "<init>", signature, args);
            return o;
        }

        public static JavaObject NewString(string value) => value == null ? null : new JavaObject { Class = Class("java/lang/String"), Value = value };

        /// <summary>A virtual call from Java code, reaching a managed override where there is one.</summary>
        public static object Call(JavaObject self, string name, string signature, params object[] args) =>
            Invoke(self.Class, self, name, signature, args);

        internal static object Invoke(JavaClass start, JavaObject self, string name, string signature, object[] args)
        {
            var m = start.Find(name, signature);
            if (m == null)
                throw new InvalidOperationException("java.lang.NoSuchMethodError: " + start.Name + "." + name + signature);
            return m(self, args);
        }

        internal static IntPtr NewRef(object target)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (gate)
            {
                var h = new IntPtr(++next);
                refs[h] = target;
                return h;
            }
        }

        internal static object Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
            {
                if (refs.TryGetValue(handle, out var o))
                    return o;
            }
            throw new InvalidOperationException("JNI ERROR: invalid reference " + handle);
        }

        internal static JavaObject Object(IntPtr handle) => (JavaObject)Deref(handle);

        /// <summary>Java code sees strings as .NET strings; references carry them as java/lang/String objects.</summary>
        internal static object ToJava(object value) => value is string s ? NewString(s) : value;

        internal static object FromJava(object value) =>
            value is JavaObject o && o.Class.Name == "java/lang/String" ? o.Value : value;

        internal static void DeleteRef(IntPtr handle)
        {
            lock (gate)
                refs.Remove(handle);
        }

        /// <summary>The Java class made for a managed subclass of a bound class: it registers its overrides.</summary>
        internal static JavaClass WrapperClass(Type type)
        {
            lock (gate)
            {
                if (wrappers.TryGetValue(type, out var known))
                    return known;
            }
            var bound = type;
            while (bound.GetCustomAttribute<RegisterAttribute>(false) == null)
                bound = bound.BaseType;
            var c = Define("managed/" + type.FullName.Replace('.', '/'), bound.GetCustomAttribute<RegisterAttribute>(false).Name);
            for (var t = type; t != bound; t = t.BaseType)
            {
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var declared = m.GetBaseDefinition();
                    var reg = declared.GetCustomAttribute<RegisterAttribute>(false);
                    if (declared == m || reg?.Connector == null || reg.Connector == "" || c.Methods.ContainsKey(reg.Name + reg.Signature))
                        continue;
                    var connector = declared.DeclaringType.GetMethod(reg.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    var native = (Delegate)connector.Invoke(null, null);
                    c.Define(reg.Name, reg.Signature, (self, args) => CallNative(native, reg.Signature, self, args));
                }
            }
            lock (gate)
                wrappers[type] = c;
            return c;
        }

        /// <summary>Calls a registered native method: (JNIEnv*, this, arguments as JNI values).</summary>
        static object CallNative(Delegate native, string signature, JavaObject self, object[] args)
        {
            var types = Descriptor.Parameters(signature);
            var values = new object[args.Length + 2];
            var locals = new List<IntPtr>();
            // The JNIEnv pointer given to the native method is always zero here, whereas a real VM
            // passes the calling thread's JNIEnv.
            values[0] = IntPtr.Zero;
            values[1] = NewRef(self);
            locals.Add((IntPtr)values[1]);
            for (int i = 0; i < args.Length; i++)
            {
                if (Descriptor.IsReference(types[i]))
                {
                    var h = NewRef(ToJava(args[i]));
                    locals.Add(h);
                    values[i + 2] = h;
                }
                else
                    values[i + 2] = args[i];
            }
            try
            {
                var result = native.DynamicInvoke(values);
                var ret = Descriptor.Return(signature);
                if (Descriptor.IsReference(ret))
                {
                    var r = FromJava(Deref((IntPtr)result));
                    DeleteRef((IntPtr)result);
                    return r;
                }
                return result;
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
            finally
            {
                foreach (var h in locals)
                    DeleteRef(h);
            }
        }
    }

    static class Descriptor
    {
        public static List<string> Parameters(string signature)
        {
            var list = new List<string>();
            int i = 1;
            while (signature[i] != ')')
            {
                int start = i;
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                i++;
                list.Add(signature.Substring(start, i - start));
            }
            return list;
        }

        public static string Return(string signature) => signature.Substring(signature.IndexOf(')') + 1);

        public static bool IsReference(string type) => type[0] == 'L' || type[0] == '[';
    }
}
