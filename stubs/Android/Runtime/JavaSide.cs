// Stands in for the Java VM's classes: the API by which a C# stand-in plays the "Java side" of an
// SDK inside the in-process VM (JNIEnv). Bindings reach these classes through JNIEnv as they would
// reach real Java classes.
//
// HOW TO WRITE A JAVA SIDE
//
// 1. Mark the stand-in assembly so the VM finds it without the game doing anything:
//        [assembly: Android.Runtime.JavaSide(typeof(MySdkJavaSide))]
//    with   public static class MySdkJavaSide { public static void Register() { ... } }
//    Before its first class lookup the VM loads every assembly beside the program
//    (AppContext.BaseDirectory) that carries this attribute, and every loaded one, and calls each
//    Register() once.
//
// 2. In Register(), declare classes and their methods, keyed by "name(signature)":
//        JavaClass c = JNIEnv.RegisterJavaClass("com/x/Y");     // super: as the binding declares, else java/lang/Object
//        JNIEnv.RegisterJavaClass("com/x/Z", "com/x/Y", "com/x/SomeInterface");  // super + interfaces
//        c.Method("getName()Ljava/lang/String;", call => "abc");                 // instance or static
//        c.Method("setCount(I)V", call => { call.This["count"] = call.Args[0]; return null; });
//        c.Method("<init>(Landroid/content/Context;)V", call => { ...; return null; });   // constructor
//        c.StaticInit(cls => cls["SOME_CONST"] = "value");                       // runs at first use
//        c["STATIC_FIELD"] = 5;                                                   // static field
//        JNIEnv.RegisterJavaEnum("com/x/Kind");        // constants = the [Register] names the binding declares
//        JNIEnv.RegisterJavaEnum("com/x/Kind", "A", "B");   // or given explicitly
//    Enum constants are JavaObjects with fields "name" and "ordinal"; values(), valueOf(String),
//    name(), ordinal(), toString() answer from them.
//
// 3. Values, as handlers see them (JavaCall.Args, JavaObject[field], results of Call):
//        Z bool, B sbyte, C char, S short, I int, J long, F float, D double,
//        java/lang/String -> string, any other object or array -> JavaObject (null for null).
//    Handlers may return: null (void / null), those primitives, string (becomes a Java string),
//    JavaObject, an IJavaObject (its Java object), or a C# array (becomes a Java array).
//    The VM converts the result to what the caller asked for (CallBooleanMethod, ...).
//
// 4. Objects: JavaClass.New("(I)V", 3) allocates and runs that <init>; JavaClass.Alloc() allocates
//    only. JavaObject["field"] reads/writes instance fields (the same ones bindings reach with
//    GetFieldID/GetIntField/SetField). JavaObject.State is a free slot for the stand-in's own data.
//    JNIEnv.NewJavaString(s) makes a Java string; JavaObject.StringValue reads one.
//
// 5. Calling into "Java" (or into C#): obj.Call("didCacheAd", "()V") dispatches as the VM does:
//    up the object's class chain, to a Java-side handler, or, where the object is a C# object
//    implementing a bound interface or overriding a bound method, through the [Register]
//    connector's Get...Handler to the binding's n_... method, which reaches the C# object.
//    JavaClass.CallStatic(name, sig, args) calls a static method.
//
// 6. Handles: JNIEnv.GetJavaObject(handle) gives the JavaObject behind a JNI handle;
//    JNIEnv.NewLocalRef(obj) makes a handle for C# code (which owns and deletes it).
//    Methods with no handler anywhere answer default values (0, false, null).
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	/// <summary>Marks an assembly that holds a Java side; the VM calls Registrar's public static void Register() once.</summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class JavaSideAttribute : Attribute
	{
		public JavaSideAttribute(Type registrar) { Registrar = registrar; }
		public Type Registrar { get; }
	}

	/// <summary>A Java method body written in C#.</summary>
	public delegate object JavaMethod(JavaCall call);

	/// <summary>One call of a Java-side method.</summary>
	public sealed class JavaCall
	{
		internal JavaCall(JavaClass cls, JavaObject self, string name, string signature, object[] args)
		{
			Class = cls; This = self; Name = name; Signature = signature; Args = args;
		}
		/// <summary>The class whose handler runs.</summary>
		public JavaClass Class { get; }
		/// <summary>The receiver; null for a static method.</summary>
		public JavaObject This { get; }
		public string Name { get; }
		public string Signature { get; }
		/// <summary>The arguments, decoded by the signature (see the file comment).</summary>
		public object[] Args { get; }
	}

	/// <summary>A Java class of the VM: registered by a Java side, or made for a bound or managed type.</summary>
	public sealed class JavaClass
	{
		internal readonly Dictionary<string, JavaMethod> methods = new Dictionary<string, JavaMethod>();
		internal readonly Dictionary<string, object> statics = new Dictionary<string, object>();
		internal readonly List<Action<JavaClass>> inits = new List<Action<JavaClass>>();
		internal volatile bool initDone;
		bool initRunning;
		internal Type bound;     // binding type that wraps objects of this class
		internal Type managed;   // managed type this class is the callable wrapper of
		internal JavaObject classObject;

		internal JavaClass(string name) { Name = name; Interfaces = new List<string>(); }

		public string Name { get; }
		public JavaClass Super { get; internal set; }
		public List<string> Interfaces { get; }
		public bool IsInterface { get; internal set; }
		/// <summary>Free for the Java side's own data.</summary>
		public object State { get; set; }

		/// <summary>Adds (or replaces) the body of a method, keyed "name(signature)"; constructors are "&lt;init&gt;(...)V".</summary>
		public JavaClass Method(string nameAndSignature, JavaMethod body)
		{
			lock (JNIEnv.vmLock)
				methods[nameAndSignature] = body;
			return this;
		}

		/// <summary>Runs once, before the class's first use (as a Java static initialiser).</summary>
		public JavaClass StaticInit(Action<JavaClass> init)
		{
			lock (inits)
			{
				inits.Add(init);
				initDone = false;
			}
			return this;
		}

		/// <summary>A static field of this class (or inherited), in the handler view of values.</summary>
		public object this[string field]
		{
			get { return JNIEnv.ToFriendly(JNIEnv.GetStatic(this, field)); }
			set { EnsureInit(); lock (JNIEnv.vmLock) statics[field] = JNIEnv.ToStorage(value); }
		}

		/// <summary>Allocates an object of this class and runs its constructor of that signature (if one is registered).</summary>
		public JavaObject New(string ctorSignature = "()V", params object[] args)
		{
			JavaObject o = Alloc();
			JNIEnv.Construct(o, this, ctorSignature, args);
			return o;
		}

		/// <summary>Allocates an object of this class without running a constructor.</summary>
		public JavaObject Alloc()
		{
			EnsureInit();
			return new JavaObject(this);
		}

		public object CallStatic(string name, string signature, params object[] args)
		{
			return JNIEnv.DispatchFriendly(null, this, name, signature, args);
		}

		/// <summary>Whether objects of this class are instances of the named class or interface.</summary>
		public bool IsAssignableTo(string className)
		{
			if (className == "java/lang/Object")
				return true;
			for (JavaClass c = this; c != null; c = c.Super)
			{
				if (c.Name == className)
					return true;
				foreach (string i in c.Interfaces)
					if (JNIEnv.FindJavaClass(i).IsAssignableTo(className))
						return true;
			}
			return false;
		}

		/// <summary>Runs pending static initialisers once; other threads wait for them, as in Java.</summary>
		internal void EnsureInit()
		{
			if (initDone)
				return;
			lock (inits)
			{
				if (initDone || initRunning)
					return;
				initRunning = true;
				try
				{
					Super?.EnsureInit();
					while (inits.Count > 0)
					{
						Action<JavaClass>[] todo = inits.ToArray();
						inits.Clear();
						foreach (Action<JavaClass> a in todo)
							a(this);
					}
				}
				finally
				{
					initRunning = false;
				}
				initDone = true;
			}
		}

		public override string ToString() { return Name; }
	}

	/// <summary>An object on the VM's heap.</summary>
	public sealed class JavaObject
	{
		internal readonly Dictionary<string, object> fields = new Dictionary<string, object>();
		internal JavaClass classValue;   // for java/lang/Class objects: the class they stand for
		internal object peer;            // the managed peer (a Java.Lang.Object), if any

		internal JavaObject(JavaClass cls) { Class = cls; }

		public JavaClass Class { get; }
		/// <summary>The text of a java/lang/String object.</summary>
		public string StringValue { get; internal set; }
		/// <summary>The elements of an array object (handler view: primitives or JavaObject).</summary>
		public object[] ArrayValue { get; internal set; }
		/// <summary>The managed object this Java object belongs to, if any.</summary>
		public object Peer { get { return peer; } }
		/// <summary>Free for the Java side's own data.</summary>
		public object State { get; set; }

		/// <summary>An instance field, in the handler view of values.</summary>
		public object this[string field]
		{
			get { lock (JNIEnv.vmLock) return JNIEnv.ToFriendly(fields.TryGetValue(field, out object v) ? v : null); }
			set { object s = JNIEnv.ToStorage(value); lock (JNIEnv.vmLock) fields[field] = s; }
		}

		/// <summary>Calls a method on this object through the VM (virtual dispatch).</summary>
		public object Call(string name, string signature, params object[] args)
		{
			return JNIEnv.DispatchFriendly(this, Class, name, signature, args);
		}

		public override string ToString()
		{
			return StringValue ?? (Class.Name.Replace('/', '.') + "@" + GetHashCode().ToString("x"));
		}
	}

	public static partial class JNIEnv
	{
		/// <summary>Registers (or completes) a Java class written in C#. A null superName keeps the super class the binding gives (else java/lang/Object).</summary>
		public static JavaClass RegisterJavaClass(string name, string superName = null, params string[] interfaces)
		{
			JavaClass c = FindJavaClass(name);
			JavaClass super = superName == null ? null : FindJavaClass(superName);
			lock (vmLock)
			{
				if (super != null)
					c.Super = super;
				foreach (string i in interfaces)
					if (!c.Interfaces.Contains(i))
						c.Interfaces.Add(i);
			}
			return c;
		}

		/// <summary>Registers a Java enum; with no constants given they are the [Register] names the binding type of that class declares, in order.</summary>
		public static JavaClass RegisterJavaEnum(string name, params string[] constants)
		{
			JavaClass c = RegisterJavaClass(name, "java/lang/Enum");
			c.StaticInit(cls => {
				string[] names = constants.Length > 0 ? constants : BoundConstantNames(name);
				var values = new JavaObject[names.Length];
				for (int i = 0; i < names.Length; i++)
				{
					values[i] = cls.Alloc();
					values[i]["name"] = names[i];
					values[i]["ordinal"] = i;
					cls[names[i]] = values[i];
				}
				cls.State = values;
			});
			string self = "L" + name + ";";
			c.Method("values()[" + self, call => ((JavaObject[])call.Class.State).Clone());
			c.Method("valueOf(Ljava/lang/String;)" + self, call => {
				foreach (JavaObject v in (JavaObject[])call.Class.State)
					if ((string)v["name"] == (string)call.Args[0])
						return v;
				throw new ArgumentException("No enum constant " + name.Replace('/', '.') + "." + call.Args[0]);
			});
			return c;
		}

		/// <summary>A new Java string (null for null).</summary>
		public static JavaObject NewJavaString(string value)
		{
			return (JavaObject)ToStorage(value);
		}

		/// <summary>The object behind a JNI handle (null for a null handle).</summary>
		public static JavaObject GetJavaObject(IntPtr handle)
		{
			return Deref(handle);
		}

		/// <summary>A new handle to the object, owned by the receiver (null gives IntPtr.Zero).</summary>
		public static IntPtr NewLocalRef(JavaObject value)
		{
			return NewRef(value);
		}

		/// <summary>The VM's class of that name, made empty (java/lang/Object as super) if nothing declared it.</summary>
		public static JavaClass FindJavaClass(string name)
		{
			return ClassNamed(name);
		}
	}
}
