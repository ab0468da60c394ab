// Stand-in for the jsii runtime: runs the library's embedded JavaScript in Jint.
using Jint;
using Jint.Native;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Amazon.JSII.Runtime.Deputy
{
    /// <summary>Names the JavaScript class behind a C# class.</summary>
    public class JsiiClassAttribute(Type nativeType, string fullyQualifiedName, string parametersJson) : Attribute
    {
        /// <summary>The class's fully qualified name.</summary>
        public readonly string FullyQualifiedName = fullyQualifiedName;
    }

    /// <summary>Marks a C# interface of a JavaScript type; keeps nothing.</summary>
    public class JsiiInterfaceAttribute(Type nativeType, string fullyQualifiedName) : Attribute
    {
    }

    /// <summary>Names the JavaScript property behind a C# property.</summary>
    public class JsiiPropertyAttribute(string name, string typeJson, bool isOverride, bool isOptional = false) : Attribute
    {
        /// <summary>The property's JavaScript name.</summary>
        public readonly string Name = name;
    }

    /// <summary>Names the JavaScript method behind a C# method.</summary>
    public class JsiiMethodAttribute(string name, string returnsJson, string parametersJson, bool isOverride) : Attribute
    {
        /// <summary>The method's JavaScript name.</summary>
        public readonly string Name = name;
    }

    /// <summary>Holds a JavaScript object.</summary>
    public class ByRefValue(JsValue value)
    {
        /// <summary>The JavaScript object.</summary>
        public readonly JsValue Value = value;
    }

    /// <summary>Construction props; empty.</summary>
    public class DeputyProps
    {
    }

    /// <summary>Base of a C# binding of a JavaScript class.</summary>
    public abstract class DeputyBase
    {
        static readonly Engine Engine = new Engine();
        static readonly HashSet<Assembly> Loaded = new HashSet<Assembly>();
        readonly ByRefValue reference;

        /// <summary>Wraps a JavaScript object.</summary>
        protected DeputyBase(ByRefValue reference)
        {
            this.reference = reference;
        }

        /// <summary>Takes props, which nothing reads.</summary>
        protected DeputyBase(DeputyProps props)
        {
        }

        /// <summary>Reads a property of the JavaScript object.</summary>
        protected T GetInstanceProperty<T>(string propertyName)
        {
            var name = GetType().GetProperty(propertyName).GetCustomAttribute<JsiiPropertyAttribute>().Name;
            return Result<T>(reference.Value.Get(name));
        }

        /// <summary>Calls a method of the JavaScript object.</summary>
        protected T InvokeInstanceMethod<T>(object[] arguments, string methodName)
        {
            return Invoke<T>(GetType(), reference.Value, arguments, methodName);
        }

        /// <summary>Calls a static method of the type's JavaScript class.</summary>
        protected static T InvokeStaticMethod<T>(Type type, object[] arguments, string methodName)
        {
            var fqn = type.GetCustomAttribute<JsiiClassAttribute>().FullyQualifiedName;
            return Invoke<T>(type, Load(type).Evaluate(fqn.Substring(fqn.LastIndexOf('.') + 1)), arguments, methodName);
        }

        static T Invoke<T>(Type type, JsValue target, object[] arguments, string methodName)
        {
            var name = type.GetMethod(methodName).GetCustomAttribute<JsiiMethodAttribute>().Name;
            return Result<T>(Engine.Invoke(target.Get(name), target, arguments));
        }

        static Engine Load(Type type)
        {
            if (Loaded.Add(type.Assembly))
            {
                foreach (var resource in type.Assembly.GetManifestResourceNames())
                {
                    if (resource.EndsWith(".js"))
                    {
                        Engine.Execute(new StreamReader(type.Assembly.GetManifestResourceStream(resource)).ReadToEnd());
                    }
                }
            }
            return Engine;
        }

        static T Result<T>(JsValue value)
        {
            if (value.IsNull() || value.IsUndefined())
            {
                return default(T);
            }
            if (value.IsObject() && typeof(DeputyBase).IsAssignableFrom(typeof(T)))
            {
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                return (T)Activator.CreateInstance(typeof(T), flags, null, new object[] { new ByRefValue(value) }, null);
            }
            return (T)value.ToObject();
        }
    }
}
