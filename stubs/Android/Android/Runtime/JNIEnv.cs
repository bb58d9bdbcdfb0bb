// Stand-in for .NET for Android (Mono.Android): JNIEnv, the JNI calls of the generated binding glue.
// A handle is a GCHandle to the .NET object it stands for (see Java.Interop.JniObjectReference): strings,
// lists and peers are those objects themselves; a class is its JNI name, taken from [Register]; a method
// call through a handle calls the [Register]-ed member of the object it refers to. No Java VM stands behind it.

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    public static class JNIEnv
    {
        #region Fields

        private static readonly ConcurrentDictionary<string, IntPtr> _methodIds = new();

        #endregion

        #region Methods

        public static IntPtr NewString(string? text)
        {
            return JniObjectReference.New(text);
        }

        public static string? GetString(IntPtr value, JniHandleOwnership transfer)
        {
            return (string?)Take(value, transfer);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject? value)
        {
            return JniObjectReference.New(value);
        }

        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return JniObjectReference.New(JniObjectReference.Target(jobject));
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
            JniObjectReference.Delete(jobject);
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
            JniObjectReference.Delete(jobject);
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            return JniObjectReference.New(GetClassNameFromInstance(jobject));
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            return JavaNames(JniObjectReference.Target(jobject)!.GetType()).First();
        }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            return JavaNames(JniObjectReference.Target(obj)!.GetType()).Contains((string?)JniObjectReference.Target(clazz));
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            return _methodIds.GetOrAdd(name + "." + signature, JniObjectReference.New);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            object target = JniObjectReference.Target(jobject)!;
            object member = JniObjectReference.Target(jmethod)!;
            MethodInfo method = target.GetType().GetInterfaces().Prepend(target.GetType())
                .SelectMany(type => type.GetMethods())
                .First(m => m.GetCustomAttribute<RegisterAttribute>() is { } register && member.Equals(register.Name + "." + register.Signature));
            ParameterInfo[] parameters = method.GetParameters();
            object?[] args = new object?[parameters.Length];
            for (int i = 0; i < args.Length; i++)
            {
                args[i] = parms[i].ToObject(parameters[i].ParameterType);
            }

            method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        public static Array? GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (Take(array_ptr, transfer) is not ICollection items)
            {
                return null;
            }

            Array array = Array.CreateInstance(element_type, items.Count);
            items.CopyTo(array, 0);
            return array;
        }

        /// <summary>
        /// The object a handle refers to; a transferred local reference is deleted once read.
        /// </summary>
        internal static object? Take(IntPtr handle, JniHandleOwnership transfer)
        {
            object? target = JniObjectReference.Target(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef)
            {
                DeleteLocalRef(handle);
            }

            return target;
        }

        /// <summary>
        /// The JNI names of a type's Java classes, nearest first, then of its Java interfaces.
        /// </summary>
        private static IEnumerable<string> JavaNames(Type type)
        {
            for (Type? current = type; current is not null; current = current.BaseType)
            {
                if (current.GetCustomAttribute<RegisterAttribute>() is { } register)
                {
                    yield return register.Name;
                }
            }

            foreach (Type contract in type.GetInterfaces())
            {
                if (contract.GetCustomAttribute<RegisterAttribute>() is { } register)
                {
                    yield return register.Name;
                }
            }
        }

        #endregion
    }
}
