// Stands in for the Java VM and Xamarin's JNIEnv: a small in-process VM. A handle table maps JNI
// handles to JavaObjects (class, fields, string value, managed peer); class, method and field ids
// are made by name and signature; calls run the Java side written in C# (JavaSide.cs) where one is
// registered, reach C# objects through their [Register] connectors, else answer default values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	public static unsafe partial class JNIEnv
	{
		internal static readonly object vmLock = new object();
		static readonly Dictionary<IntPtr, JavaObject> refs = new Dictionary<IntPtr, JavaObject>();
		static long nextRef = 0x1000;
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
		static readonly Dictionary<Type, JavaClass> typeClasses = new Dictionary<Type, JavaClass>();
		static readonly Dictionary<IntPtr, MemberId> members = new Dictionary<IntPtr, MemberId>();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr>();
		static long nextMember = 0x40000000;
		static readonly Dictionary<string, Delegate> connectors = new Dictionary<string, Delegate>();
		/// <summary>
		/// Handlers get this fixed value as their JNIEnv pointer. JNI gives each thread its own
		/// pointer to a function table, but this value points to no table, so it can only be passed
		/// along, not used.
		/// </summary>
		static readonly IntPtr envPointer = (IntPtr)1;

		sealed class MemberId
		{
			public JavaClass Class;
			public string Name, Signature;
		}

		// ---- handles

		internal static IntPtr NewRef(JavaObject o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (vmLock)
			{
				IntPtr h = (IntPtr)(nextRef++);
				refs[h] = o;
				return h;
			}
		}

		internal static JavaObject Deref(IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (vmLock)
			{
				if (refs.TryGetValue(handle, out JavaObject o))
					return o;
			}
			throw new ArgumentException("Invalid JNI handle 0x" + handle.ToString("x"));
		}

		static void DeleteRef(IntPtr handle)
		{
			lock (vmLock)
				refs.Remove(handle);
		}

		/// <summary>Turns a handle given with that ownership into one the receiver owns.</summary>
		internal static IntPtr TakeRef(IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero || transfer == JniHandleOwnership.TransferGlobalRef)
				return handle;
			IntPtr own = NewRef(Deref(handle));
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteRef(handle);
			return own;
		}

		internal static void SetPeer(IntPtr handle, object peer)
		{
			JavaObject o = Deref(handle);
			lock (vmLock)
				if (o.peer == null)
					o.peer = peer;
		}

		internal static void ClearPeer(IntPtr handle, object peer)
		{
			JavaObject o = Deref(handle);
			lock (vmLock)
				if (o.peer == peer)
					o.peer = null;
		}

		public static IntPtr NewGlobalRef(IntPtr handle) { return NewRef(Deref(handle)); }
		public static void DeleteGlobalRef(IntPtr handle) { DeleteRef(handle); }
		/// <summary>
		/// Local and global references share one table here, and neither kind is freed until it is
		/// deleted. In JNI a local reference is also released when the native frame that received
		/// it returns, so a local handle nobody deletes here stays in refs.
		/// </summary>
		public static void DeleteLocalRef(IntPtr handle) { DeleteRef(handle); }

		public static IntPtr ToLocalJniHandle(IJavaObject value)
		{
			return value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewRef(Deref(value.Handle));
		}

		// ---- classes

		internal static JavaClass ClassNamed(string name)
		{
			name = name.Replace('.', '/');
			EnsureJavaSides();
			lock (vmLock)
				if (classes.TryGetValue(name, out JavaClass known))
					return known;
			Type bound = BoundType(name);
			JavaClass c;
			lock (vmLock)
			{
				if (classes.TryGetValue(name, out c))
					return c;
				c = new JavaClass(name) { bound = bound };
				classes[name] = c;
			}
			if (bound != null && bound.IsInterface)
				c.IsInterface = true;
			else if (name != "java/lang/Object")
				c.Super = bound != null ? ClassFor(bound.BaseType) : ClassNamed("java/lang/Object");
			if (bound != null)
				AddInterfaces(c, bound);
			AddBuiltIns(c);
			return c;
		}

		/// <summary>The Java class of a managed type: its bound class, or the callable wrapper class of a managed subclass.</summary>
		internal static JavaClass ClassFor(Type t)
		{
			if (t == null || t == typeof(object))
				return ClassNamed("java/lang/Object");
			lock (vmLock)
				if (typeClasses.TryGetValue(t, out JavaClass known))
					return known;
			RegisterAttribute r = t.GetCustomAttribute<RegisterAttribute>(false);
			JavaClass c;
			if (r != null && (r.DoNotGenerateAcw || t.IsInterface))
			{
				c = ClassNamed(r.Name);
				lock (vmLock)
					if (c.bound == null)
						c.bound = t;
			}
			else
			{
				c = ClassNamed(r != null ? r.Name : (t.Namespace ?? "").ToLowerInvariant().Replace('.', '/') + "/" + t.Name.Replace('+', '_'));
				c.managed = t;
				c.Super = ClassFor(t.BaseType);
				AddInterfaces(c, t);
			}
			lock (vmLock)
				typeClasses[t] = c;
			return c;
		}

		static void AddInterfaces(JavaClass c, Type t)
		{
			foreach (Type i in t.GetInterfaces())
			{
				RegisterAttribute ir = i.GetCustomAttribute<RegisterAttribute>(false);
				lock (vmLock)
					if (ir != null && !c.Interfaces.Contains(ir.Name) && ir.Name != c.Name)
						c.Interfaces.Add(ir.Name);
			}
		}

		static JavaObject ClassObject(JavaClass c)
		{
			lock (vmLock)
				if (c.classObject != null)
					return c.classObject;
			JavaObject o = new JavaObject(ClassNamed("java/lang/Class")) { classValue = c };
			lock (vmLock)
				return c.classObject ?? (c.classObject = o);
		}

		static JavaClass ClassOf(IntPtr classHandle)
		{
			JavaObject o = Deref(classHandle);
			if (o == null || o.classValue == null)
				throw new ArgumentException("Not a class handle: 0x" + classHandle.ToString("x"));
			o.classValue.EnsureInit();
			return o.classValue;
		}

		static void AddBuiltIns(JavaClass c)
		{
			if (c.Name == "java/lang/Object")
			{
				c.methods["toString()Ljava/lang/String;"] = call => call.This.ToString();
				c.methods["hashCode()I"] = call => call.This.GetHashCode();
				c.methods["equals(Ljava/lang/Object;)Z"] = call => call.This == call.Args[0];
			}
			else if (c.Name == "java/lang/Enum")
			{
				c.methods["name()Ljava/lang/String;"] = call => call.This["name"];
				c.methods["toString()Ljava/lang/String;"] = call => call.This["name"];
				c.methods["ordinal()I"] = call => call.This["ordinal"] ?? 0;
			}
		}

		/// <summary>
		/// JNI's FindClass fails with NoClassDefFoundError for a name the VM cannot load. Here
		/// ClassNamed makes a class for any name, bound or not, so a misspelled name yields an
		/// empty class whose calls answer defaults. Each call also returns a new handle that stays
		/// in the table until deleted.
		/// </summary>
		public static IntPtr FindClass(string classname)
		{
			JavaClass c = ClassNamed(classname);
			c.EnsureInit();
			return NewRef(ClassObject(c));
		}

		public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass(classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass(IntPtr jobject) { return NewRef(ClassObject(Deref(jobject).Class)); }

		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
		{
			return obj == IntPtr.Zero || Deref(obj).Class.IsAssignableTo(ClassOf(clazz).Name);
		}

		public static string GetClassNameFromInstance(IntPtr jobject) { return Deref(jobject).Class.Name.Replace('/', '.'); }

		public static string GetJniName(Type type) { return ClassFor(type).Name; }

		// ---- Java sides and binding types found in assemblies

		static readonly object sideLock = new object();
		static bool baseDirScanned;
		static readonly HashSet<Assembly> sidesRun = new HashSet<Assembly>();
		static readonly HashSet<Assembly> indexed = new HashSet<Assembly>();
		static readonly Dictionary<string, Type> boundTypes = new Dictionary<string, Type>();
		static int indexedCount = -1;

		static volatile bool assembliesChanged = true;

		static JNIEnv()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => assembliesChanged = true;
		}

		static void EnsureJavaSides()
		{
			if (!assembliesChanged)
				return;
			lock (sideLock)
			{
				assembliesChanged = false;
				if (!baseDirScanned)
				{
					baseDirScanned = true;
					foreach (string path in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
						if (HasJavaSideAttribute(path))
						{
							try { Assembly.Load(AssemblyName.GetAssemblyName(path)); }
							catch (Exception) { Assembly.LoadFrom(path); }
						}
				}
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (!sidesRun.Add(a))
						continue;
					foreach (JavaSideAttribute js in JavaSides(a))
					{
						MethodInfo reg = js.Registrar.GetMethod("Register", BindingFlags.Public | BindingFlags.Static, Type.EmptyTypes);
						if (reg == null)
							throw new InvalidOperationException(js.Registrar + " has no public static void Register()");
						reg.Invoke(null, null);
					}
				}
			}
		}

		static IEnumerable<JavaSideAttribute> JavaSides(Assembly a)
		{
			if (a.IsDynamic || !ReferencesUs(a))
				return Array.Empty<JavaSideAttribute>();
			return a.GetCustomAttributes<JavaSideAttribute>();
		}

		static bool ReferencesUs(Assembly a)
		{
			if (a == typeof(JNIEnv).Assembly)
				return true;
			foreach (AssemblyName n in a.GetReferencedAssemblies())
				if (n.Name == typeof(JNIEnv).Assembly.GetName().Name)
					return true;
			return false;
		}

		static bool HasJavaSideAttribute(string path)
		{
			try
			{
				using (FileStream fs = File.OpenRead(path))
				using (PEReader pe = new PEReader(fs))
				{
					if (!pe.HasMetadata)
						return false;
					MetadataReader md = pe.GetMetadataReader();
					if (!md.IsAssembly)
						return false;
					foreach (CustomAttributeHandle h in md.GetAssemblyDefinition().GetCustomAttributes())
					{
						CustomAttribute a = md.GetCustomAttribute(h);
						if (a.Constructor.Kind != HandleKind.MemberReference)
							continue;
						MemberReference mr = md.GetMemberReference((MemberReferenceHandle)a.Constructor);
						if (mr.Parent.Kind != HandleKind.TypeReference)
							continue;
						TypeReference tr = md.GetTypeReference((TypeReferenceHandle)mr.Parent);
						if (md.GetString(tr.Name) == nameof(JavaSideAttribute) && md.GetString(tr.Namespace) == "Android.Runtime")
							return true;
					}
				}
			}
			catch (Exception) { }
			return false;
		}

		/// <summary>The binding type registered for a Java name (bound classes and interfaces of loaded assemblies).</summary>
		static Type BoundType(string name)
		{
			EnsureJavaSides();
			lock (sideLock)
			{
				if (indexedCount != sidesRun.Count)
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
				{
					if (!indexed.Add(a) || a.IsDynamic || !ReferencesUs(a))
						continue;
					Type[] types;
					try { types = a.GetTypes(); }
					catch (ReflectionTypeLoadException e) { types = e.Types; }
					foreach (Type t in types)
					{
						RegisterAttribute r = t?.GetCustomAttribute<RegisterAttribute>(false);
						if (r != null && (r.DoNotGenerateAcw || t.IsInterface) && !boundTypes.ContainsKey(r.Name))
							boundTypes[r.Name] = t;
					}
				}
				indexedCount = sidesRun.Count;
				return boundTypes.TryGetValue(name, out Type found) ? found : null;
			}
		}

		static string[] BoundConstantNames(string className)
		{
			Type t = BoundType(className);
			var names = new List<string>();
			if (t == null)
				return names.ToArray();
			var props = new List<PropertyInfo>(t.GetProperties(BindingFlags.Public | BindingFlags.Static));
			props.Sort((a, b) => a.MetadataToken.CompareTo(b.MetadataToken));
			foreach (PropertyInfo p in props)
			{
				RegisterAttribute r = p.GetCustomAttribute<RegisterAttribute>(false);
				if (r != null && r.Signature == null && p.PropertyType == t)
					names.Add(r.Name);
			}
			return names.ToArray();
		}

		// ---- values

		/// <summary>Handler view to storage: strings and arrays become Java objects, IJavaObjects their Java object.</summary>
		internal static object ToStorage(object v)
		{
			switch (v)
			{
				case null: return null;
				case JavaObject o: return o;
				case string s: return new JavaObject(ClassNamed("java/lang/String")) { StringValue = s };
				case IJavaObject j: return Deref(j.Handle);
				case IntPtr h: return Deref(h);
				case bool _: case sbyte _: case char _: case short _: case int _: case long _: case float _: case double _: return v;
				case Array a:
					var items = new object[a.Length];
					for (int i = 0; i < a.Length; i++)
						items[i] = ToStorage(a.GetValue(i));
					return new JavaObject(ClassNamed(ArrayClassName(a.GetType().GetElementType()))) { ArrayValue = items };
			}
			throw new ArgumentException("No Java form for " + v.GetType());
		}

		internal static object ToFriendly(object v)
		{
			var o = v as JavaObject;
			return o != null && o.StringValue != null ? o.StringValue : v;
		}

		static string ArrayClassName(Type e)
		{
			if (e == typeof(bool)) return "[Z";
			if (e == typeof(int)) return "[I";
			if (e == typeof(long)) return "[J";
			if (e == typeof(float)) return "[F";
			if (e == typeof(double)) return "[D";
			if (e == typeof(string)) return "[Ljava/lang/String;";
			return "[Ljava/lang/Object;";
		}

		/// <summary>The parameter descriptors and the return descriptor of a JNI method signature.</summary>
		static List<string> ParseSignature(string sig, out string ret)
		{
			var ps = new List<string>();
			int i = sig.IndexOf('(') + 1;
			while (sig[i] != ')')
			{
				int start = i;
				while (sig[i] == '[')
					i++;
				i = sig[i] == 'L' ? sig.IndexOf(';', i) + 1 : i + 1;
				ps.Add(sig.Substring(start, i - start));
			}
			ret = sig.Substring(i + 1);
			return ps;
		}

		static object FromJValue(JValue v, string desc)
		{
			switch (desc[0])
			{
				case 'Z': return v.z;
				case 'B': return v.b;
				case 'C': return v.c;
				case 'S': return v.s;
				case 'I': return v.i;
				case 'J': return v.j;
				case 'F': return v.f;
				case 'D': return v.d;
				default: return Deref(v.l);
			}
		}

		static JValue ToJValue(object storage, string desc, List<IntPtr> made)
		{
			switch (desc[0])
			{
				case 'Z': return new JValue(storage != null && Convert.ToBoolean(storage));
				case 'B': return new JValue(Convert.ToSByte(storage ?? 0));
				case 'C': return new JValue(Convert.ToChar(storage ?? '\0'));
				case 'S': return new JValue(Convert.ToInt16(storage ?? 0));
				case 'I': return new JValue(Convert.ToInt32(storage ?? 0));
				case 'J': return new JValue(Convert.ToInt64(storage ?? 0));
				case 'F': return new JValue(Convert.ToSingle(storage ?? 0f));
				case 'D': return new JValue(Convert.ToDouble(storage ?? 0d));
			}
			IntPtr h = NewRef((JavaObject)storage);
			if (h != IntPtr.Zero)
				made.Add(h);
			return new JValue(h);
		}

		internal static JValue[] ToJValues(string sig, object[] args, List<IntPtr> made)
		{
			List<string> ps = ParseSignature(sig, out _);
			var v = new JValue[ps.Count];
			for (int i = 0; i < ps.Count; i++)
				v[i] = ToJValue(ToStorage(args != null && i < args.Length ? args[i] : null), ps[i], made);
			return v;
		}

		internal static object DispatchFriendly(JavaObject self, JavaClass start, string name, string sig, object[] args)
		{
			var made = new List<IntPtr>();
			try { return ToFriendly(Dispatch(self, start, name, sig, ToJValues(sig, args, made))); }
			finally { foreach (IntPtr h in made) DeleteRef(h); }
		}

		internal static void Construct(JavaObject o, JavaClass start, string sig, object[] args)
		{
			var made = new List<IntPtr>();
			try { Construct(o, start, sig, ToJValues(sig, args, made)); }
			finally { foreach (IntPtr h in made) DeleteRef(h); }
		}

		// ---- dispatch

		/// <summary>Runs a method: up the class chain from start, the first Java-side body or managed override; else the default (null).</summary>
		internal static object Dispatch(JavaObject self, JavaClass start, string name, string sig, JValue[] args)
		{
			string key = name + sig;
			for (JavaClass c = start; c != null; c = c.Super)
			{
				c.EnsureInit();
				JavaMethod body;
				lock (vmLock)
					c.methods.TryGetValue(key, out body);
				if (body != null)
					return ToStorage(body(new JavaCall(c, self, name, sig, Decode(sig, args))));
				if (c.managed != null && self != null && self.peer != null)
				{
					Delegate d = Connector(c.managed, name, sig);
					if (d != null)
						return CallManaged(d, self, sig, args);
				}
			}
			// In a real VM every method that has an id has a body to run. Here, when no class on
			// the chain has a Java-side body or a managed override, the result is null. The
			// Call...Method wrappers turn that into a null handle, false, 0 or 0f, and a void call
			// does nothing.
			return null;
		}

		static object[] Decode(string sig, JValue[] args)
		{
			List<string> ps = ParseSignature(sig, out _);
			var r = new object[ps.Count];
			for (int i = 0; i < ps.Count; i++)
				r[i] = ToFriendly(FromJValue(args != null && i < args.Length ? args[i] : default(JValue), ps[i]));
			return r;
		}

		/// <summary>
		/// When no class up the chain has a Java-side body for this constructor signature, the
		/// object is left with no fields set and no error is raised. A real VM runs the constructor
		/// or fails for a signature the class does not declare.
		/// </summary>
		static void Construct(JavaObject o, JavaClass start, string sig, JValue[] args)
		{
			string key = "<init>" + sig;
			for (JavaClass c = start; c != null; c = c.Super)
			{
				c.EnsureInit();
				JavaMethod body;
				lock (vmLock)
					c.methods.TryGetValue(key, out body);
				if (body != null)
				{
					body(new JavaCall(c, o, "<init>", sig, Decode(sig, args)));
					return;
				}
			}
		}

		/// <summary>The handler delegate the binding gives for a Java method a managed type implements or overrides.</summary>
		static Delegate Connector(Type t, string name, string sig)
		{
			string key = t.AssemblyQualifiedName + "|" + name + sig;
			lock (vmLock)
				if (connectors.TryGetValue(key, out Delegate known))
					return known;
			Delegate d = null;
			foreach (Type i in t.GetInterfaces())
			{
				if (d != null || i.GetCustomAttribute<RegisterAttribute>(false) == null)
					continue;
				foreach (MethodInfo m in i.GetMethods())
				{
					RegisterAttribute r = m.GetCustomAttribute<RegisterAttribute>(false);
					if (r != null && r.Name == name && r.Signature == sig)
					{
						d = Handler(r.Connector, i);
						break;
					}
				}
			}
			if (d == null)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					MethodInfo b = m.GetBaseDefinition();
					RegisterAttribute r = b.DeclaringType == m.DeclaringType ? null : b.GetCustomAttribute<RegisterAttribute>(false);
					if (r != null && r.Name == name && r.Signature == sig)
					{
						d = Handler(r.Connector, b.DeclaringType);
						break;
					}
				}
			lock (vmLock)
				connectors[key] = d;
			return d;
		}

		/// <summary>Resolves "GetXHandler[:Type, Assembly]" and calls it for the delegate.</summary>
		static Delegate Handler(string connector, Type declaring)
		{
			if (string.IsNullOrEmpty(connector))
				return null;
			int colon = connector.IndexOf(':');
			string method = colon < 0 ? connector : connector.Substring(0, colon);
			Type ht = declaring;
			if (colon >= 0)
			{
				string tn = connector.Substring(colon + 1).Trim();
				try { ht = Type.GetType(tn, false); }
				catch (Exception) { ht = null; }
				ht = ht ?? declaring.Assembly.GetType(tn.Split(',')[0].Trim(), false);
			}
			MethodInfo mi = ht?.GetMethod(method, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			return mi == null ? null : (Delegate)mi.Invoke(null, null);
		}

		/// <summary>Invokes an n_... handler as the runtime would: (jnienv, this, args...).</summary>
		static object CallManaged(Delegate d, JavaObject self, string sig, JValue[] args)
		{
			List<string> ps = ParseSignature(sig, out string ret);
			ParameterInfo[] dp = d.GetType().GetMethod("Invoke").GetParameters();
			var a = new object[dp.Length];
			IntPtr selfRef = NewRef(self);
			a[0] = envPointer;
			a[1] = selfRef;
			for (int i = 0; i < ps.Count && i + 2 < dp.Length; i++)
			{
				JValue v = args != null && i < args.Length ? args[i] : default(JValue);
				Type pt = dp[i + 2].ParameterType;
				a[i + 2] = pt == typeof(IntPtr) ? v.l : Convert.ChangeType(FromJValue(v, ps[i]), pt.IsEnum ? Enum.GetUnderlyingType(pt) : pt);
				if (pt.IsEnum)
					a[i + 2] = Enum.ToObject(pt, a[i + 2]);
			}
			object r;
			try { r = d.DynamicInvoke(a); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
			finally { DeleteRef(selfRef); }
			if (ret == "V")
				return null;
			if (ret[0] == 'L' || ret[0] == '[')
			{
				IntPtr h = r is IntPtr p ? p : IntPtr.Zero;
				JavaObject o = Deref(h);
				if (h != IntPtr.Zero)
					DeleteRef(h);
				return o;
			}
			return r;
		}

		// ---- wrapping Java objects in managed ones

		/// <summary>GetObject: the peer if it is a target, else a new wrapper of the bound type (or the interface's Invoker).</summary>
		internal static object GetObjectFor(IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			JavaObject o = Deref(handle);
			if (o == null)
				return null;
			object peer;
			lock (vmLock)
				peer = o.peer;
			if (peer != null && target.IsInstanceOfType(peer))
			{
				if (transfer != JniHandleOwnership.DoNotTransfer)
					DeleteRef(handle);
				return peer;
			}
			Type wt = null;
			for (JavaClass c = o.Class; c != null && wt == null; c = c.Super)
				if (c.bound != null && !c.bound.IsInterface && !c.bound.IsAbstract && target.IsAssignableFrom(c.bound))
					wt = c.bound;
			if (wt == null && target.IsInterface)
			{
				RegisterAttribute r = target.GetCustomAttribute<RegisterAttribute>(false);
				if (r?.Connector != null)
					wt = target.Assembly.GetType(r.Connector.Split(',')[0].Trim(), false) ?? Type.GetType(r.Connector, false);
			}
			else if (wt == null)
				wt = target.IsAbstract ? target.Assembly.GetType(target.FullName + "Invoker", false) : target;
			if (wt == null)
				throw new InvalidCastException("No managed type for " + o.Class.Name + " as " + target);
			try
			{
				return Activator.CreateInstance(wt, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
			}
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		// ---- method and field ids

		static IntPtr MemberIdFor(IntPtr clazz, string kind, string name, string sig)
		{
			JavaClass c = ClassOf(clazz);
			string key = kind + c.Name + "|" + name + sig;
			lock (vmLock)
			{
				if (memberIds.TryGetValue(key, out IntPtr id))
					return id;
				id = (IntPtr)(nextMember++);
				memberIds[key] = id;
				members[id] = new MemberId { Class = c, Name = name, Signature = sig };
				return id;
			}
		}

		static MemberId Member(IntPtr id)
		{
			lock (vmLock)
				if (members.TryGetValue(id, out MemberId m))
					return m;
			throw new ArgumentException("Invalid method or field id 0x" + id.ToString("x"));
		}

		/// <summary>
		/// JNI's GetMethodID and GetFieldID, and their static forms, fail with NoSuchMethodError or
		/// NoSuchFieldError when the class has no such member. MemberIdFor hands out an id for any
		/// name and signature, so a wrong one only shows up later as a call or read that answers
		/// the default.
		/// </summary>
		public static IntPtr GetMethodID(IntPtr kls, string name, string signature) { return MemberIdFor(kls, "m:", name, signature); }
		public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) { return MemberIdFor(kls, "sm:", name, signature); }
		public static IntPtr GetFieldID(IntPtr kls, string name, string signature) { return MemberIdFor(kls, "f:", name, signature); }
		public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) { return MemberIdFor(kls, "sf:", name, signature); }

		// ---- creating instances

		public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return NewRef(ClassFor(type).Alloc());
		}

		public static IntPtr StartCreateInstance(IntPtr jniClass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return NewRef(ClassOf(jniClass).Alloc());
		}

		public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			JavaObject o = Deref(instance);
			Construct(o, o.Class, jniCtorSignature, constructorParameters);
		}

		public static void FinishCreateInstance(IntPtr instance, IntPtr jniClass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			Construct(Deref(instance), ClassOf(jniClass), Member(constructorId).Signature, constructorParameters);
		}

		// ---- calls

		static JValue[] Args(IntPtr id, JValue* p)
		{
			var a = new JValue[ParseSignature(Member(id).Signature, out _).Count];
			for (int i = 0; i < a.Length; i++)
				a[i] = p[i];
			return a;
		}

		static object Virtual(IntPtr jobject, IntPtr id, JValue[] args)
		{
			JavaObject o = Deref(jobject) ?? throw new NullReferenceException("Java method called on a null object");
			MemberId m = Member(id);
			return Dispatch(o, o.Class, m.Name, m.Signature, args);
		}

		static object Nonvirtual(IntPtr jobject, IntPtr jclass, IntPtr id, JValue[] args)
		{
			MemberId m = Member(id);
			return Dispatch(Deref(jobject), ClassOf(jclass), m.Name, m.Signature, args);
		}

		static object Static(IntPtr jclass, IntPtr id, JValue[] args)
		{
			MemberId m = Member(id);
			return Dispatch(null, ClassOf(jclass), m.Name, m.Signature, args);
		}

		static IntPtr AsObject(object v) { return NewRef((JavaObject)v); }
		static bool AsBoolean(object v) { return v != null && Convert.ToBoolean(v); }
		static int AsInt(object v) { return v == null ? 0 : Convert.ToInt32(v); }
		static float AsFloat(object v) { return v == null ? 0f : Convert.ToSingle(v); }

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Virtual(jobject, jmethod, parms); }
		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return AsObject(Virtual(jobject, jmethod, parms)); }
		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return AsBoolean(Virtual(jobject, jmethod, parms)); }
		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return AsInt(Virtual(jobject, jmethod, parms)); }
		public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return AsFloat(Virtual(jobject, jmethod, parms)); }

		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Nonvirtual(jobject, jclass, jmethod, parms); }
		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return AsObject(Nonvirtual(jobject, jclass, jmethod, parms)); }
		public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return AsBoolean(Nonvirtual(jobject, jclass, jmethod, parms)); }
		public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return AsInt(Nonvirtual(jobject, jclass, jmethod, parms)); }
		public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return AsFloat(Nonvirtual(jobject, jclass, jmethod, parms)); }

		public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Static(jclass, jmethod, parms); }
		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return AsObject(Static(jclass, jmethod, parms)); }
		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return AsObject(Static(jclass, jmethod, Args(jmethod, parms))); }
		public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return AsBoolean(Static(jclass, jmethod, parms)); }
		public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return AsBoolean(Static(jclass, jmethod, Args(jmethod, parms))); }
		public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return AsFloat(Static(jclass, jmethod, parms)); }
		public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return AsFloat(Static(jclass, jmethod, Args(jmethod, parms))); }

		// ---- fields

		internal static object GetStatic(JavaClass c, string name)
		{
			for (; c != null; c = c.Super)
			{
				c.EnsureInit();
				lock (vmLock)
					if (c.statics.TryGetValue(name, out object v))
						return v;
			}
			return null;
		}

		static object GetField(IntPtr jobject, IntPtr fieldId)
		{
			JavaObject o = Deref(jobject);
			lock (vmLock)
				return o.fields.TryGetValue(Member(fieldId).Name, out object v) ? v : null;
		}

		static void SetField(IntPtr jobject, IntPtr fieldId, object storage)
		{
			JavaObject o = Deref(jobject);
			lock (vmLock)
				o.fields[Member(fieldId).Name] = storage;
		}

		static void SetStatic(IntPtr jclass, IntPtr fieldId, object storage)
		{
			MemberId m = Member(fieldId);
			m.Class.EnsureInit();
			lock (vmLock)
				m.Class.statics[m.Name] = storage;
		}

		public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) { return AsObject(GetStatic(Member(jfieldID).Class, Member(jfieldID).Name)); }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) { SetStatic(jclass, jfieldID, Deref(val)); }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) { SetStatic(jclass, jfieldID, val); }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) { SetStatic(jclass, jfieldID, val); }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, float val) { SetStatic(jclass, jfieldID, val); }
		public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) { return AsObject(GetField(jobject, jfieldID)); }
		public static int GetIntField(IntPtr jobject, IntPtr jfieldID) { return AsInt(GetField(jobject, jfieldID)); }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { SetField(jobject, jfieldID, (object)Deref(val)); }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) { SetField(jobject, jfieldID, (object)val); }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) { SetField(jobject, jfieldID, (object)val); }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, float val) { SetField(jobject, jfieldID, (object)val); }

		// ---- strings and arrays

		public static IntPtr NewString(string text) { return text == null ? IntPtr.Zero : NewRef((JavaObject)ToStorage(text)); }

		public static string GetString(IntPtr value, JniHandleOwnership transfer)
		{
			JavaObject o = Deref(value);
			if (o != null && transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef(value);
			return o == null ? null : o.StringValue ?? o.ToString();
		}

		/// <summary>A Java array (or, given a class name such as java/util/ArrayList, a list) of the items.</summary>
		internal static IntPtr NewArray(IList items, Type elementType, string className)
		{
			Array a = Array.CreateInstance(elementType, items.Count);
			items.CopyTo(a, 0);
			var o = (JavaObject)ToStorage(a);
			return NewRef(className == null ? o : new JavaObject(ClassNamed(className)) { ArrayValue = o.ArrayValue });
		}

		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			JavaObject o = Deref(array_ptr);
			if (o == null)
				return null;
			object[] items = o.ArrayValue ?? throw new ArgumentException("Not an array: " + o.Class.Name);
			Array r = Array.CreateInstance(element_type, items.Length);
			for (int i = 0; i < items.Length; i++)
			{
				object e = items[i];
				if (e is JavaObject jo)
					r.SetValue(element_type == typeof(string) ? jo.StringValue : GetObjectFor(NewRef(jo), JniHandleOwnership.TransferLocalRef, element_type), i);
				else if (e != null)
					r.SetValue(Convert.ChangeType(e, element_type), i);
			}
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef(array_ptr);
			return r;
		}
	}
}
