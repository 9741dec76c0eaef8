// Stand-in for Mono.Android's Android.Runtime.JNIEnv: a small JVM in the process (handles → Java objects and peers; ids → members by JNI name and signature).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        const BindingFlags Declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
        // A Java object is an object of libVLC's Java side (assembly org.videolan.libvlc, classes named as in Java) or a
        // Java.Lang.Object that is its own Java side.
        static readonly object gate = new object();
        static readonly List<object> objects = new List<object> { null };
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>();
        static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject>();
        static readonly List<(Type Class, string Name, string Sig)> members = new List<(Type, string, string)> { default };
        static readonly Dictionary<(Type, string, string), IntPtr> ids = new Dictionary<(Type, string, string), IntPtr>();
        static readonly Lazy<Assembly> javaSide = new Lazy<Assembly>(() => { try { return Assembly.Load("org.videolan.libvlc"); } catch (Exception) { return null; } });
        static readonly System.Collections.Concurrent.ConcurrentDictionary<(Type, string, string), Delegate> connectors = new System.Collections.Concurrent.ConcurrentDictionary<(Type, string, string), Delegate>();
        static Dictionary<string, Type> registered;
        static int assembliesSeen;

        // ---- handles and peers (one handle per object, so references need no counting)
        internal static IntPtr ToHandle(object o)
        {
            if (o == null) return IntPtr.Zero;
            if (o is IJavaObject j) return j.Handle;
            lock (gate)
            {
                if (!handles.TryGetValue(o, out var h)) { h = (IntPtr)objects.Count; objects.Add(o); handles[o] = h; }
                return h;
            }
        }

        static object Deref(IntPtr h) { lock (gate) return objects[(int)h]; }

        static (Type Class, string Name, string Sig) Member(IntPtr id) { lock (gate) return members[(int)id]; }

        // Binds a peer to its handle; a new handle for an object that is its own Java side.
        internal static IntPtr Bind(IntPtr h, IJavaObject peer)
        {
            lock (gate)
            {
                if (h == IntPtr.Zero) { h = (IntPtr)objects.Count; objects.Add(null); }
                objects[(int)h] ??= peer;
                peers[h] = peer;
                return h;
            }
        }

        internal static object JavaObject(IntPtr h) => h == IntPtr.Zero ? null : Deref(h);

        internal static IJavaObject GetObject(IntPtr h, Type wanted)
        {
            if (h == IntPtr.Zero) return null;
            lock (gate) if (peers.TryGetValue(h, out var p)) return p;
            var type = PeerType(Deref(h).GetType(), wanted);
            return (IJavaObject)Activator.CreateInstance(type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { h, JniHandleOwnership.DoNotTransfer }, null);
        }

        // The managed type registered for the Java object's class (or a superclass), else the wanted type or its invoker.
        static Type PeerType(Type javaClass, Type wanted)
        {
            for (var t = javaClass; t != null && t.Assembly == javaSide.Value; t = t.BaseType)
                if (Registered(JavaName(t)) is Type m && wanted.IsAssignableFrom(m)) { wanted = m; break; }
            if (wanted.IsInterface) return wanted.Assembly.GetType(wanted.GetCustomAttribute<RegisterAttribute>().Connector.Replace('/', '+'));
            return wanted.IsAbstract ? wanted.Assembly.GetType(wanted.FullName + "Invoker") : wanted;
        }

        // ---- classes
        static Type ClassFor(string name) =>
            javaSide.Value?.GetType(name.Replace('/', '.').Replace('$', '+')) ?? Registered(name) ?? throw new TypeLoadException("NoClassDefFoundError: " + name);

        static Type Registered(string name)
        {
            lock (gate)
            {
                var all = AppDomain.CurrentDomain.GetAssemblies();
                if (registered == null || all.Length != assembliesSeen)
                {
                    assembliesSeen = all.Length;
                    registered = new Dictionary<string, Type>();
                    var mono = typeof(JNIEnv).Assembly;
                    foreach (var a in all.Where(a => a == mono || a.GetReferencedAssemblies().Any(r => r.Name == mono.GetName().Name)))
                        foreach (var t in a.GetTypes())
                            if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r && t.BaseType?.GetCustomAttribute<RegisterAttribute>(false)?.Name != r.Name)
                                if (t.IsInterface) registered[r.Name] = t; else registered.TryAdd(r.Name, t);
                }
                return registered.GetValueOrDefault(name);
            }
        }

        // The Java class behind a binding type (its first registered ancestor), or null when the object is its own Java side.
        internal static Type JavaClass(Type managed)
        {
            for (var t = managed; t != null; t = t.BaseType)
                if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r && r.DoNotGenerateAcw)
                    return javaSide.Value?.GetType(r.Name.Replace('/', '.').Replace('$', '+'));
            return null;
        }

        static string JavaName(Type t)
        {
            if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r) return r.Name;
            if (t == typeof(string)) return "java/lang/String";
            if (t == typeof(object)) return "java/lang/Object";
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return "java/util/ArrayList";
            var name = t.FullName.Replace('+', '$');
            if (t.Assembly == javaSide.Value) return name.Replace('.', '/');
            // Xamarin names: Android.Views.ISurfaceHolder is android/view/SurfaceHolder
            var ns = t.Namespace.ToLowerInvariant().Replace("android.views", "android.view").Replace('.', '/');
            var simple = name.Substring(t.Namespace.Length + 1);
            return ns + "/" + (t.IsInterface && simple.Length > 1 && char.IsUpper(simple[1]) ? simple.Substring(1) : simple);
        }

        static string Descriptor(Type t) =>
            t == typeof(bool) ? "Z" : t == typeof(int) ? "I" : t == typeof(long) ? "J" : t == typeof(float) ? "F"
            : t.IsArray ? "[" + Descriptor(t.GetElementType()) : "L" + JavaName(t) + ";";

        static List<string> Params(string sig)
        {
            var r = new List<string>();
            for (int i = 1; sig[i] != ')';)
            {
                int s = i;
                while (sig[i] == '[') i++;
                i = sig[i] == 'L' ? sig.IndexOf(';', i) + 1 : i + 1;
                r.Add(sig.Substring(s, i - s));
            }
            return r;
        }

        // Java overrides by name and parameters (a covariant return is bridged), so the return type is not compared.
        static bool SameParams(ParameterInfo[] ps, string sig)
        {
            var d = Params(sig);
            return ps.Length == d.Count && ps.Select((p, i) => Descriptor(p.ParameterType) == d[i] || p.ParameterType == typeof(object) && d[i][0] == 'L').All(x => x);
        }

        static MethodBase Resolve(Type cls, string name, string sig)
        {
            if (cls.IsEnum && name == "values") return typeof(JNIEnv).GetMethod(nameof(Values), Declared).MakeGenericMethod(cls);
            for (var t = cls; t != null; t = name == "<init>" ? null : t.BaseType)
                foreach (var m in name == "<init>" ? t.GetConstructors() : (MethodBase[])t.GetMethods(Declared))
                    if ((name == "<init>" || m.Name == name) && SameParams(m.GetParameters(), sig)) return m;
            throw new MissingMethodException("NoSuchMethodError: " + cls.FullName + "." + name + sig);
        }

        // A Java enum's values(), which its compiler writes: the constants in order.
        static T[] Values<T>() where T : struct, Enum => Enum.GetValues<T>();

        static FieldInfo Field(Type cls, string name)
        {
            for (var t = cls; t != null; t = t.BaseType)
                if (t.GetField(name, Declared) is FieldInfo f) return f;
            throw new MissingFieldException("NoSuchFieldError: " + cls.FullName + "." + name);
        }

        // The n_… handler of a managed override of this Java method (or of the managed implementation of a Java
        // interface), as the peer's ACW would call it; null when the peer is the binding type itself.
        static Delegate Connector(Type peer, string name, string sig) => connectors.GetOrAdd((peer, name, sig), k => FindConnector(peer, name, sig));

        static Delegate FindConnector(Type peer, string name, string sig)
        {
            foreach (var t in Ancestors(peer).Concat(peer.GetInterfaces()))
                foreach (var m in t.GetMethods(Declared))
                {
                    var r = m.GetCustomAttribute<RegisterAttribute>(false);
                    if (r == null || r.Name != name || string.IsNullOrEmpty(r.Connector) || r.Signature.Remove(r.Signature.IndexOf(')')) != sig.Remove(sig.IndexOf(')'))) continue;
                    var types = m.GetParameters().Select(p => p.ParameterType).ToArray();
                    var impl = Ancestors(peer).FirstOrDefault(a => a == t || a.GetMethod(m.Name, Declared, null, types, null) != null) ?? peer;
                    if (impl.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw == true) return null;
                    var c = r.Connector.Split(':');
                    var owner = c.Length > 1 ? Type.GetType(c[1].Replace('/', '+'), true) : t;
                    return (Delegate)owner.GetMethod(c[0], Declared).Invoke(null, null);
                }
            return null;
        }

        static IEnumerable<Type> Ancestors(Type t) { for (; t != null; t = t.BaseType) yield return t; }

        static object Invoke(object target, Type cls, string name, string sig, object[] args, bool isVirtual)
        {
            IJavaObject peer = null;
            if (isVirtual) lock (gate) peers.TryGetValue(ToHandle(target), out peer);
            var connector = peer == null ? null : Connector(peer.GetType(), name, sig);
            if (connector == null)
            {
                var m = Resolve(isVirtual ? target.GetType() : cls, name, sig);
                return m is ConstructorInfo c ? c.Invoke(BindingFlags.DoNotWrapExceptions, null, args, null) : m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
            var native = new object[] { IntPtr.Zero, ToHandle(target) }.Concat(args.Select(a => a == null || a is ValueType ? a : ToHandle(a))).ToArray();
            var r = connector.Method.Invoke(connector.Target, BindingFlags.DoNotWrapExceptions, null, native, null);
            return "L[".Contains(sig[sig.IndexOf(')') + 1]) ? Deref((IntPtr)r) : r;
        }

        static object Call(IntPtr obj, IntPtr id, JValue* args, bool isVirtual)
        {
            var (cls, name, sig) = Member(id);
            var d = Params(sig);
            var a = new object[d.Count];
            for (int i = 0; i < a.Length; i++)
                a[i] = d[i][0] switch { 'Z' => args[i].z, 'I' => args[i].i, 'J' => args[i].j, 'F' => args[i].f, _ => JavaObject(args[i].l) };
            return Invoke(JavaObject(obj), cls, name, sig, a, isVirtual);
        }

        // A Java-side call on a Java object: it reaches a managed override through the binding's connector.
        public static object CallVirtual(object self, string name, string sig, params object[] args) => Invoke(self, self.GetType(), name, sig, args, true);

        static IntPtr Id(IntPtr jclass, string name, string sig)
        {
            var key = ((Type)Deref(jclass), name, sig);
            lock (gate)
            {
                if (!ids.TryGetValue(key, out var id)) { members.Add(key); ids[key] = id = (IntPtr)(members.Count - 1); }
                return id;
            }
        }

        // ---- the JNI surface the binding calls
        public static IntPtr FindClass(string classname) => ToHandle(ClassFor(classname));
        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle) =>
            cachedJniClassHandle != IntPtr.Zero ? cachedJniClassHandle : cachedJniClassHandle = FindClass(classname);
        public static IntPtr GetObjectClass(IntPtr jobject) => ToHandle(Deref(jobject).GetType());
        public static string GetClassNameFromInstance(IntPtr jobject) => JavaName(Deref(jobject).GetType()).Replace('/', '.');
        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass) => ((Type)Deref(jclass)).IsInstanceOfType(Deref(jobject));
        /// <summary>
        /// Gives back the same handle, unlike JNI, which makes a distinct global reference; the two
        /// deletes below free nothing, so each handle and its object stay in the tables for the
        /// life of the process.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }
        /// <summary>
        /// Returns the peer's own handle, where Mono.Android makes a new local reference to it.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr NewString(string text) => ToHandle(text);
        /// <summary>
        /// The transfer argument is ignored, so no reference is released, whatever ownership is
        /// passed.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => (string)JavaObject(value);

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (!(JavaObject(array_ptr) is Array src)) return null;
            var r = Array.CreateInstance(element_type, src.Length);
            for (int i = 0; i < src.Length; i++)
                r.SetValue(typeof(IJavaObject).IsAssignableFrom(element_type) ? GetObject(ToHandle(src.GetValue(i)), element_type) : src.GetValue(i), i);
            return r;
        }

        public static IntPtr NewArray<T>(T[] array) => ToHandle(array?.Select(x => x is IJavaObject j ? JavaObject(j.Handle) : x).ToArray());

        /// <summary>
        /// Never fails in this stub: a wrong name or signature shows only when the member is called
        /// or read, while JNI's GetMethodID and GetFieldID fail at once. Method and field ids,
        /// static or not, share one table.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Id(kls, name, signature);
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => Id(kls, name, signature);
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => Id(kls, name, signature);
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => Id(kls, name, signature);

        /// <summary>
        /// An exception thrown by the called member passes through as it is, because of
        /// DoNotWrapExceptions, instead of arriving as a Java.Lang.Throwable as it does in
        /// Mono.Android.
        /// </summary>
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms, true);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => CallVoidMethod(jobject, jmethod, null);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool)Call(jobject, jmethod, parms, true);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => CallBooleanMethod(jobject, jmethod, null);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (int)Call(jobject, jmethod, parms, true);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => CallIntMethod(jobject, jmethod, null);
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (long)Call(jobject, jmethod, parms, true);
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => CallLongMethod(jobject, jmethod, null);
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (float)Call(jobject, jmethod, parms, true);
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => CallFloatMethod(jobject, jmethod, null);
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => ToHandle(Call(jobject, jmethod, parms, true));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => CallObjectMethod(jobject, jmethod, null);

        /// <summary>
        /// jclass is ignored in this stub; the method comes from the class its id was made for, not
        /// from jclass as in JNI.
        /// </summary>
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms, false);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualVoidMethod(jobject, jclass, jmethod, null);
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool)Call(jobject, jmethod, parms, false);
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualBooleanMethod(jobject, jclass, jmethod, null);
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int)Call(jobject, jmethod, parms, false);
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualIntMethod(jobject, jclass, jmethod, null);
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (long)Call(jobject, jmethod, parms, false);
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualLongMethod(jobject, jclass, jmethod, null);
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => ToHandle(Call(jobject, jmethod, parms, false));
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualObjectMethod(jobject, jclass, jmethod, null);

        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool)Call(IntPtr.Zero, jmethod, parms, false);
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod) => CallStaticBooleanMethod(jclass, jmethod, null);
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => ToHandle(Call(IntPtr.Zero, jmethod, parms, false));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => CallStaticObjectMethod(jclass, jmethod, null);

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => ToHandle(Call(IntPtr.Zero, constructorId, constructorParameters, false));
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId) => StartCreateInstance(jclass, constructorId, null);
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) => Create(JavaClass(type), jniCtorSignature, constructorParameters);
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature) => StartCreateInstance(type, jniCtorSignature, null);
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, JValue* constructorParameters) => Create(ClassFor(jniClassName), jniCtorSignature, constructorParameters);
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature) => StartCreateInstance(jniClassName, jniCtorSignature, null);

        // The Java object of a managed subclass is made by its Java class; a class with no Java side gets a handle that its peer fills.
        static IntPtr Create(Type cls, string sig, JValue* args) =>
            cls == null || cls.Assembly != javaSide.Value ? Bind(IntPtr.Zero, null) : StartCreateInstance(ToHandle(cls), Id(ToHandle(cls), "<init>", sig), args);

        // StartCreateInstance ran the Java constructor already.
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature) { }

        /// <summary>
        /// Fields are found by name only; the signature given to GetFieldID is not checked, while
        /// JNI matches both.
        /// </summary>
        static object GetField(IntPtr obj, IntPtr id) { var (cls, name, _) = Member(id); return Field(cls, name).GetValue(JavaObject(obj)); }
        static void SetFieldValue(IntPtr obj, IntPtr id, object value) { var (cls, name, _) = Member(id); Field(cls, name).SetValue(JavaObject(obj), value); }

        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => (bool)GetField(jobject, jfieldID);
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => (int)GetField(jobject, jfieldID);
        public static long GetLongField(IntPtr jobject, IntPtr jfieldID) => (long)GetField(jobject, jfieldID);
        public static float GetFloatField(IntPtr jobject, IntPtr jfieldID) => (float)GetField(jobject, jfieldID);
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => ToHandle(GetField(jobject, jfieldID));
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) => (bool)GetField(IntPtr.Zero, jfieldID);
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => ToHandle(GetField(IntPtr.Zero, jfieldID));

        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, float val) => SetFieldValue(jobject, jfieldID, val);
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => SetFieldValue(jobject, jfieldID, JavaObject(val));
    }
}
