// Stand-in for Mono.Android's Android.Runtime (JNIEnv, JValue, JniHandleOwnership, RegisterAttribute,
// JNINativeWrapper): only the members 002_ComGalrivelPay calls, working on the in-memory JavaVM.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged. Mono.Android's JNINativeWrapper wraps it so that a
        /// managed exception thrown in the callback is caught and passed to the runtime's
        /// unhandled-exception handling, instead of unwinding into Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    /// <summary>
    /// Has only the boolean, int, long, double and reference slots. Mono.Android's JValue also has
    /// sbyte, char, short and float constructors.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public JValue(bool value) : this() { z = value; }
        public JValue(int value) : this() { i = value; }
        public JValue(long value) : this() { j = value; }
        public JValue(double value) : this() { d = value; }
        public JValue(IntPtr value) : this() { l = value; }
        public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }

        internal object As(string type)
        {
            switch (type[0])
            {
                case 'Z': return z;
                case 'I': return i;
                case 'J': return j;
                case 'D': return d;
                default: return JavaVM.FromJava(JavaVM.Deref(l));
            }
        }
    }

    public static unsafe class JNIEnv
    {
        static object[] Args(IntPtr method, JValue* args) => Values(Id(method).Signature, args);

        static object[] Values(string signature, JValue* args)
        {
            var types = Descriptor.Parameters(signature);
            var values = new object[types.Count];
            for (int n = 0; n < values.Length; n++)
                values[n] = args[n].As(types[n]);
            return values;
        }

        static MemberId Id(IntPtr id) => (MemberId)JavaVM.Deref(id);

        static JavaClass ClassOf(IntPtr handle) => (JavaClass)JavaVM.Deref(handle);

        static IntPtr Member(IntPtr klass, string name, string signature) =>
            JavaVM.NewRef(new MemberId { Class = ClassOf(klass), Name = name, Signature = signature });

        static object Virtual(IntPtr obj, IntPtr method, JValue* args)
        {
            var self = JavaVM.Object(obj);
            var id = Id(method);
            return JavaVM.Invoke(self.Class, self, id.Name, id.Signature, Args(method, args));
        }

        static object Nonvirtual(IntPtr obj, IntPtr klass, IntPtr method, JValue* args)
        {
            var id = Id(method);
            return JavaVM.Invoke(ClassOf(klass), JavaVM.Object(obj), id.Name, id.Signature, Args(method, args));
        }

        static object Static(IntPtr klass, IntPtr method, JValue* args)
        {
            var id = Id(method);
            return JavaVM.Invoke(ClassOf(klass), null, id.Name, id.Signature, Args(method, args));
        }

        static IntPtr Ref(object value) => JavaVM.NewRef(JavaVM.ToJava(value));

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(classname);
            return cachedJniClassHandle;
        }

        public static IntPtr FindClass(string classname) => JavaVM.NewRef(JavaVM.Class(classname));

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            // A missing method throws InvalidOperationException here, whereas Mono.Android raises
            // Java.Lang.NoSuchMethodError. Code that catches the Java exception type will not
            // catch this one.
            if (ClassOf(kls).Find(name, signature) == null)
                throw new InvalidOperationException("java.lang.NoSuchMethodError: " + ClassOf(kls).Name + "." + name + signature);
            return Member(kls, name, signature);
        }

        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => GetMethodID(kls, name, signature);

        /// <summary>
        /// Makes an ID for any name without checking that the class has such a field, whereas JNI's
        /// GetFieldID fails with NoSuchFieldError for a field that does not exist.
        /// </summary>
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => Member(kls, name, signature);

        /// <summary>
        /// As with GetFieldID, nothing checks that the static field exists.
        /// </summary>
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => Member(kls, name, signature);

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
            JavaVM.NewRef(JavaVM.New(ClassOf(jclass)));

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
            JavaVM.NewRef(JavaVM.New(ClassOf(jclass)));

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) =>
            JavaVM.NewRef(JavaVM.New(JavaVM.WrapperClass(type)));

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
            Nonvirtual(instance, jclass, constructorId, constructorParameters);

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters)
                Nonvirtual(instance, jclass, constructorId, p);
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
            var self = JavaVM.Object(instance);
            fixed (JValue* p = constructorParameters)
                JavaVM.Invoke(self.Class, self, "<init>", jniCtorSignature, Values(jniCtorSignature, p));
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Virtual(jobject, jmethod, parms);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Virtual(jobject, jmethod, null);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Nonvirtual(jobject, jclass, jmethod, parms);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Nonvirtual(jobject, jclass, jmethod, null);

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Ref(Virtual(jobject, jmethod, parms));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => Ref(Virtual(jobject, jmethod, null));
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Ref(Nonvirtual(jobject, jclass, jmethod, parms));
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Ref(Nonvirtual(jobject, jclass, jmethod, null));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => Ref(Static(jclass, jmethod, parms));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => Ref(Static(jclass, jmethod, null));

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool)Virtual(jobject, jmethod, parms);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => (bool)Virtual(jobject, jmethod, null);
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool)Nonvirtual(jobject, jclass, jmethod, parms);
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool)Nonvirtual(jobject, jclass, jmethod, null);
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool)Static(jclass, jmethod, parms);

        public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) => System.Convert.ToDouble(Virtual(jobject, jmethod, null) ?? 0d);
        public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => System.Convert.ToDouble(Nonvirtual(jobject, jclass, jmethod, null) ?? 0d);

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => Ref(JavaVM.Object(jobject)[Id(jfieldID).Name]);

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) =>
            JavaVM.Object(jobject)[Id(jfieldID).Name] = JavaVM.FromJava(JavaVM.Deref(val));

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
        {
            var id = Id(jfieldID);
            return Ref(id.Class.Statics.TryGetValue(id.Name, out var v) ? v : null);
        }

        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val)
        {
            var id = Id(jfieldID);
            id.Class.Statics[id.Name] = JavaVM.FromJava(JavaVM.Deref(val));
        }

        public static IntPtr NewString(string text) => JavaVM.NewRef(JavaVM.NewString(text));

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var s = (string)JavaVM.FromJava(JavaVM.Deref(value));
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef(value);
            return s;
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) =>
            value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : JavaVM.NewRef(JavaVM.Deref(value.Handle));

        public static void DeleteLocalRef(IntPtr jobject) => JavaVM.DeleteRef(jobject);
    }
}
