/*
 * Exposes the settings of the Java SettingsManager class as C# properties: user email and name
 * strings, a feature hash and TTL, first-run data, and debug, background, foreground and
 * registration flags. Calls go both ways. Each managed accessor calls the Java method named by its
 * JNI name and descriptor through _members. For Java calls that must reach a managed override,
 * each Get...Handler method named in a Register attribute builds a delegate once, caches it in a
 * cb_ field, and points it at a static n_ method. Each n_ method looks up the managed peer from
 * the JNI handle, forwards to the virtual property, and converts strings and objects to or from
 * JNI references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dravavex.Library.Settings
{
    public partial class SettingsManager : global::Java.Lang.Object {

#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on the EnteredEmail getter, so the
        /// runtime calls this to get the delegate it binds to the Java native method when a managed
        /// type overrides that getter.
        /// </summary>
        static Delegate GetGetEnteredEmailHandler ()
        {
            // Builds the delegate only on the first call; later calls return the same cached
            // instance from cb_getEnteredEmail.
            if (cb_getEnteredEmail == null)
                cb_getEnteredEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnteredEmail);
            return cb_getEnteredEmail;
        }

        /// <summary>
        /// Runs when Java calls getEnteredEmail on an object whose managed type overrides
        /// EnteredEmail; jnienv and native__this arrive from JNI, and the result must be a JNI
        /// string reference.
        /// </summary>
        static IntPtr n_GetEnteredEmail (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves native__this owned by the JNI caller, which keeps the reference
            // it passed in; the lookup only finds the managed peer for that Java object.
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString makes a new local reference for the managed string and returns it to Java
            // as the method result, so nothing here deletes it.
            return JNIEnv.NewString (__this.EnteredEmail);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for the setEnteredEmail registration, with the descriptor
        /// (Ljava/lang/String;)V: it takes one String and returns nothing.
        /// </summary>
        static Delegate GetSetEnteredEmail_Ljava_lang_String_Handler ()
        {
            // Same lazy pattern as the getter: the cb_ field is filled on the first request and
            // reused after that.
            if (cb_setEnteredEmail_Ljava_lang_String_ == null)
                cb_setEnteredEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnteredEmail_Ljava_lang_String_);
            return cb_setEnteredEmail_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for setEnteredEmail; native_enteredEmail is the raw JNI reference
        /// of the String argument.
        /// </summary>
        static void n_SetEnteredEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enteredEmail)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The String argument belongs to the JNI frame of the caller, so DoNotTransfer copies
            // its text into a managed string without deleting the reference.
            string? enteredEmail = JNIEnv.GetString (native_enteredEmail, JniHandleOwnership.DoNotTransfer);
            // Assigning through the virtual property makes a managed override of EnteredEmail
            // receive the value.
            __this.EnteredEmail = enteredEmail;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Supplies the callback for the getEnteredUsername registration; the shape matches the
        /// EnteredEmail getter handler but uses its own cache field.
        /// </summary>
        static Delegate GetGetEnteredUsernameHandler ()
        {
            // On the first call this fills cb_getEnteredUsername; every later request skips
            // delegate creation.
            if (cb_getEnteredUsername == null)
                cb_getEnteredUsername = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnteredUsername);
            return cb_getEnteredUsername;
        }

        /// <summary>
        /// Returns the managed EnteredUsername value to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetEnteredUsername (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The local reference made by NewString becomes the return value, and JNI hands it to
            // the Java caller.
            return JNIEnv.NewString (__this.EnteredUsername);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector named by the EnteredUsername setter attribute; the registration binds
        /// setEnteredUsername to the delegate returned here.
        /// </summary>
        static Delegate GetSetEnteredUsername_Ljava_lang_String_Handler ()
        {
            // cb_setEnteredUsername_Ljava_lang_String_ keeps the single delegate once it has been
            // built.
            if (cb_setEnteredUsername_Ljava_lang_String_ == null)
                cb_setEnteredUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnteredUsername_Ljava_lang_String_);
            return cb_setEnteredUsername_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls land here with the username argument as a JNI String reference.
        /// </summary>
        static void n_SetEnteredUsername_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enteredUsername)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The string is read without taking ownership, so the reference stays valid for the
            // Java caller after this returns.
            string? enteredUsername = JNIEnv.GetString (native_enteredUsername, JniHandleOwnership.DoNotTransfer);
            // The virtual setter lets a managed override see the value passed from Java.
            __this.EnteredUsername = enteredUsername;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Only a getter handler exists for ExtraAttachmentFiles, matching the get-only property
        /// further down.
        /// </summary>
        static Delegate GetGetExtraAttachmentFilesHandler ()
        {
            // Caches the getExtraAttachmentFiles delegate in cb_getExtraAttachmentFiles after its
            // first creation.
            if (cb_getExtraAttachmentFiles == null)
                cb_getExtraAttachmentFiles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtraAttachmentFiles);
            return cb_getExtraAttachmentFiles;
        }

        /// <summary>
        /// Returns the managed LinkedHashMap to Java as a JNI object reference.
        /// </summary>
        static IntPtr n_GetExtraAttachmentFiles (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle makes a new local reference to the Java object behind the managed
            // map, so the caller receives its own reference for the result.
            return JNIEnv.ToLocalJniHandle (__this.ExtraAttachmentFiles);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Callback provider for getFeaturesHash, which takes no arguments and returns a String.
        /// </summary>
        static Delegate GetGetFeaturesHashHandler ()
        {
            // The delegate is made once and then served from cb_getFeaturesHash.
            if (cb_getFeaturesHash == null)
                cb_getFeaturesHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFeaturesHash);
            return cb_getFeaturesHash;
        }

        /// <summary>
        /// Bridges a Java getFeaturesHash call to the managed FeaturesHash getter.
        /// </summary>
        static IntPtr n_GetFeaturesHash (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed hash string into a JNI string reference for the return value.
            return JNIEnv.NewString (__this.FeaturesHash);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setFeaturesHash, which takes one String and returns nothing.
        /// </summary>
        static Delegate GetSetFeaturesHash_Ljava_lang_String_Handler ()
        {
            // The null check keeps one delegate in cb_setFeaturesHash_Ljava_lang_String_ for all
            // later registrations.
            if (cb_setFeaturesHash_Ljava_lang_String_ == null)
                cb_setFeaturesHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFeaturesHash_Ljava_lang_String_);
            return cb_setFeaturesHash_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives the new hash from Java as native_hash.
        /// </summary>
        static void n_SetFeaturesHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hash)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the hash text into managed memory; the caller still owns native_hash.
            string? hash = JNIEnv.GetString (native_hash, JniHandleOwnership.DoNotTransfer);
            // Stores the converted string through the virtual FeaturesHash setter.
            __this.FeaturesHash = hash;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Callback provider for getFeaturesTTL; the ()J descriptor means no arguments and a Java
        /// long result.
        /// </summary>
        static Delegate GetGetFeaturesTTLHandler ()
        {
            // Built on demand and cached in cb_getFeaturesTTL.
            if (cb_getFeaturesTTL == null)
                cb_getFeaturesTTL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFeaturesTTL);
            return cb_getFeaturesTTL;
        }

        /// <summary>
        /// A Java long maps to a C# long, so the value passes back with no reference handling.
        /// </summary>
        static long n_GetFeaturesTTL (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The 64-bit value passes through unchanged, so no unit or range conversion happens
            // here.
            return __this.FeaturesTTL;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setFeaturesTTL with the descriptor (J)V: one long argument and no result.
        /// </summary>
        static Delegate GetSetFeaturesTTL_JHandler ()
        {
            // The first call creates the delegate; later calls reuse cb_setFeaturesTTL_J.
            if (cb_setFeaturesTTL_J == null)
                cb_setFeaturesTTL_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFeaturesTTL_J);
            return cb_setFeaturesTTL_J;
        }

        /// <summary>
        /// ttl arrives as a plain 64-bit value, so there is no reference to release.
        /// </summary>
        static void n_SetFeaturesTTL_J (IntPtr jnienv, IntPtr native__this, long ttl)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards the TTL to the virtual setter without checking or clamping it.
            __this.FeaturesTTL = ttl;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for isFirstRunAfterEncryptorUpdate; the ()Z descriptor means no arguments and
        /// a boolean result.
        /// </summary>
        static Delegate GetIsFirstRunAfterEncryptorUpdateHandler ()
        {
            // Made once and held in cb_isFirstRunAfterEncryptorUpdate.
            if (cb_isFirstRunAfterEncryptorUpdate == null)
                cb_isFirstRunAfterEncryptorUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFirstRunAfterEncryptorUpdate);
            return cb_isFirstRunAfterEncryptorUpdate;
        }

        /// <summary>
        /// Returns the managed flag straight to Java as a JNI boolean.
        /// </summary>
        static bool n_IsFirstRunAfterEncryptorUpdate (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads through the virtual property, so a managed override decides the answer.
            return __this.FirstRunAfterEncryptorUpdate;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setFirstRunAfterEncryptorUpdate, which takes one boolean and returns
        /// nothing.
        /// </summary>
        static Delegate GetSetFirstRunAfterEncryptorUpdate_ZHandler ()
        {
            // Lazily fills cb_setFirstRunAfterEncryptorUpdate_Z.
            if (cb_setFirstRunAfterEncryptorUpdate_Z == null)
                cb_setFirstRunAfterEncryptorUpdate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFirstRunAfterEncryptorUpdate_Z);
            return cb_setFirstRunAfterEncryptorUpdate_Z;
        }

        /// <summary>
        /// isFirstRun is already a managed bool and needs no conversion.
        /// </summary>
        static void n_SetFirstRunAfterEncryptorUpdate_Z (IntPtr jnienv, IntPtr native__this, bool isFirstRun)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Passes the flag to the virtual setter.
            __this.FirstRunAfterEncryptorUpdate = isFirstRun;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Getter-only connector, matching the read-only FirstRunAt property.
        /// </summary>
        static Delegate GetGetFirstRunAtHandler ()
        {
            // Creates the getFirstRunAt delegate on the first request only.
            if (cb_getFirstRunAt == null)
                cb_getFirstRunAt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstRunAt);
            return cb_getFirstRunAt;
        }

        /// <summary>
        /// Hands the managed Date back to Java as an object reference.
        /// </summary>
        static IntPtr n_GetFirstRunAt (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Makes a new local reference to the Java Date object behind the managed wrapper, for
            // use as the return value.
            return JNIEnv.ToLocalJniHandle (__this.FirstRunAt);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for getFirstSeen, which returns a Java long.
        /// </summary>
        static Delegate GetGetFirstSeenHandler ()
        {
            // Filled once into cb_getFirstSeen.
            if (cb_getFirstSeen == null)
                cb_getFirstSeen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFirstSeen);
            return cb_getFirstSeen;
        }

        /// <summary>
        /// Returns the stored long with no reference handling.
        /// </summary>
        static long n_GetFirstSeen (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The virtual property read lets a managed override supply the value.
            return __this.FirstSeen;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setFirstSeen, which takes a single long.
        /// </summary>
        static Delegate GetSetFirstSeen_JHandler ()
        {
            // Built on the first call and reused after that.
            if (cb_setFirstSeen_J == null)
                cb_setFirstSeen_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetFirstSeen_J);
            return cb_setFirstSeen_J;
        }

        /// <summary>
        /// firstSeen arrives as a raw 64-bit value.
        /// </summary>
        static void n_SetFirstSeen_J (IntPtr jnienv, IntPtr native__this, long firstSeen)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Stored through the virtual setter exactly as received.
            __this.FirstSeen = firstSeen;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for getIdentifiedUserEmail, which returns a String.
        /// </summary>
        static Delegate GetGetIdentifiedUserEmailHandler ()
        {
            // The delegate is cached in cb_getIdentifiedUserEmail after it is first made.
            if (cb_getIdentifiedUserEmail == null)
                cb_getIdentifiedUserEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifiedUserEmail);
            return cb_getIdentifiedUserEmail;
        }

        /// <summary>
        /// Converts the managed IdentifiedUserEmail to a JNI string for the Java caller.
        /// </summary>
        static IntPtr n_GetIdentifiedUserEmail (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The new local reference becomes the return value.
            return JNIEnv.NewString (__this.IdentifiedUserEmail);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setIdentifiedUserEmail, which takes a String.
        /// </summary>
        static Delegate GetSetIdentifiedUserEmail_Ljava_lang_String_Handler ()
        {
            // Lazily creates and stores the setter delegate.
            if (cb_setIdentifiedUserEmail_Ljava_lang_String_ == null)
                cb_setIdentifiedUserEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdentifiedUserEmail_Ljava_lang_String_);
            return cb_setIdentifiedUserEmail_Ljava_lang_String_;
        }

        /// <summary>
        /// native_identifiedUserEmail is the caller's String reference.
        /// </summary>
        static void n_SetIdentifiedUserEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifiedUserEmail)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the text without deleting the caller's reference.
            string? identifiedUserEmail = JNIEnv.GetString (native_identifiedUserEmail, JniHandleOwnership.DoNotTransfer);
            // Writes through the virtual property so an override gets the value.
            __this.IdentifiedUserEmail = identifiedUserEmail;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for getIdentifiedUsername, which returns a String.
        /// </summary>
        static Delegate GetGetIdentifiedUsernameHandler ()
        {
            // The delegate is made once into cb_getIdentifiedUsername.
            if (cb_getIdentifiedUsername == null)
                cb_getIdentifiedUsername = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifiedUsername);
            return cb_getIdentifiedUsername;
        }

        /// <summary>
        /// Returns the managed IdentifiedUsername as a new JNI string reference.
        /// </summary>
        static IntPtr n_GetIdentifiedUsername (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString turns the managed string into the Java result.
            return JNIEnv.NewString (__this.IdentifiedUsername);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setIdentifiedUsername, which takes one String.
        /// </summary>
        static Delegate GetSetIdentifiedUsername_Ljava_lang_String_Handler ()
        {
            // Built on demand and then reused from its cache field.
            if (cb_setIdentifiedUsername_Ljava_lang_String_ == null)
                cb_setIdentifiedUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIdentifiedUsername_Ljava_lang_String_);
            return cb_setIdentifiedUsername_Ljava_lang_String_;
        }

        /// <summary>
        /// native_username is the String argument from Java, still owned by the caller.
        /// </summary>
        static void n_SetIdentifiedUsername_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the text without transferring ownership.
            string? username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
            // Forwards the name to the virtual IdentifiedUsername setter.
            __this.IdentifiedUsername = username;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for isInBackground, which returns a boolean.
        /// </summary>
        static Delegate GetIsInBackgroundHandler ()
        {
            // Caches the delegate in cb_isInBackground.
            if (cb_isInBackground == null)
                cb_isInBackground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInBackground);
            return cb_isInBackground;
        }

        /// <summary>
        /// Reports the managed InBackground value to Java.
        /// </summary>
        static bool n_IsInBackground (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A managed override of InBackground supplies this value.
            return __this.InBackground;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setInBackground, which takes a boolean.
        /// </summary>
        static Delegate GetSetInBackground_ZHandler ()
        {
            // Creates cb_setInBackground_Z once.
            if (cb_setInBackground_Z == null)
                cb_setInBackground_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInBackground_Z);
            return cb_setInBackground_Z;
        }

        /// <summary>
        /// inBackground arrives as a managed bool.
        /// </summary>
        static void n_SetInBackground_Z (IntPtr jnienv, IntPtr native__this, bool inBackground)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Passed unchanged to the virtual setter.
            __this.InBackground = inBackground;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for isAppOnForeground; the Java names are isAppOnForeground and
        /// setIsAppOnForeground.
        /// </summary>
        static Delegate GetIsAppOnForegroundHandler ()
        {
            // Made once into cb_isAppOnForeground.
            if (cb_isAppOnForeground == null)
                cb_isAppOnForeground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAppOnForeground);
            return cb_isAppOnForeground;
        }

        /// <summary>
        /// Returns the managed foreground flag to Java.
        /// </summary>
        static bool n_IsAppOnForeground (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads through the virtual IsAppOnForeground property.
            return __this.IsAppOnForeground;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setIsAppOnForeground, which takes a boolean.
        /// </summary>
        static Delegate GetSetIsAppOnForeground_ZHandler ()
        {
            // Lazily fills cb_setIsAppOnForeground_Z.
            if (cb_setIsAppOnForeground_Z == null)
                cb_setIsAppOnForeground_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsAppOnForeground_Z);
            return cb_setIsAppOnForeground_Z;
        }

        /// <summary>
        /// isAppOnForeground arrives as a managed bool.
        /// </summary>
        static void n_SetIsAppOnForeground_Z (IntPtr jnienv, IntPtr native__this, bool isAppOnForeground)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards the flag to the virtual setter.
            __this.IsAppOnForeground = isAppOnForeground;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for isDeviceRegistered, which returns a boolean.
        /// </summary>
        static Delegate GetIsDeviceRegisteredHandler ()
        {
            // The delegate is created once and reused.
            if (cb_isDeviceRegistered == null)
                cb_isDeviceRegistered = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDeviceRegistered);
            return cb_isDeviceRegistered;
        }

        /// <summary>
        /// Returns the managed registration flag to Java.
        /// </summary>
        static bool n_IsDeviceRegistered (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A managed override of IsDeviceRegistered supplies the result.
            return __this.IsDeviceRegistered;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Connector for setIsDeviceRegistered, which takes a boolean.
        /// </summary>
        static Delegate GetSetIsDeviceRegistered_ZHandler ()
        {
            // Fills cb_setIsDeviceRegistered_Z on the first call.
            if (cb_setIsDeviceRegistered_Z == null)
                cb_setIsDeviceRegistered_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsDeviceRegistered_Z);
            return cb_setIsDeviceRegistered_Z;
        }

        /// <summary>
        /// registered arrives as a managed bool.
        /// </summary>
        static void n_SetIsDeviceRegistered_Z (IntPtr jnienv, IntPtr native__this, bool registered)
        {
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Stored through the virtual IsDeviceRegistered setter.
            __this.IsDeviceRegistered = registered;
        }
#pragma warning restore 0169

        /// <summary>
        /// Managed view of the Java debug flag; each get and set crosses JNI, so no value is cached
        /// on the managed side.
        /// </summary>
        public virtual unsafe bool DebugEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='isDebugEnabled' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isDebugEnabled", "()Z", "GetIsDebugEnabledHandler")]
            get {
                // The id joins the Java method name and its JNI descriptor, here isDebugEnabled
                // with ()Z, so _members can look up the method.
                const string __id = "isDebugEnabled.()Z";
                	try {
                		// Calls isDebugEnabled on the Java object this wrapper stands for and
                		// returns its boolean result.
                		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                	} finally {
                	}
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setDebugEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setDebugEnabled", "(Z)V", "GetSetDebugEnabled_ZHandler")]
            set {
                // The setDebugEnabled id with the (Z)V descriptor selects the overload that takes
                // one boolean.
                const string __id = "setDebugEnabled.(Z)V";
                
                	// A single-slot argument block on the stack is enough for the one boolean; it
                	// stays valid until the setter returns, which is why the property is unsafe.
                	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                	// The boolean is packed as-is; primitives need no JNI reference and nothing
                	// has to be freed afterwards.
                	__args [0] = new JniArgumentValue (value);
                	// Runs the Java setter; any Java exception surfaces from this call.
                	_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                
            }
        }

        /// <summary>
        /// Managed view of the Java entered-email string; the value may be null on either side.
        /// </summary>
        public virtual unsafe string? EnteredEmail {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getEnteredEmail' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getEnteredEmail", "()Ljava/lang/String;", "GetGetEnteredEmailHandler")]
            get {
                // Selects getEnteredEmail by name and the ()Ljava/lang/String; descriptor.
                const string __id = "getEnteredEmail.()Ljava/lang/String;";
                	try {
                		// TransferLocalRef hands the returned local reference to GetString, which
                		// reads the text and releases the reference.
                		return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                	} finally {
                	}
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setEnteredEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setEnteredEmail", "(Ljava/lang/String;)V", "GetSetEnteredEmail_Ljava_lang_String_Handler")]
            set {
                // Selects setEnteredEmail, which takes one String.
                const string __id = "setEnteredEmail.(Ljava/lang/String;)V";
                // Creates a JNI local reference holding a copy of value for the call.
                IntPtr native_value = JNIEnv.NewString (value);
                	try {
                		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                		__args [0] = new JniArgumentValue (native_value);
                		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                	} finally {
                		// Deleting the local reference in finally frees it even when the Java call
                		// throws, so repeated sets do not fill the local reference table.
                		JNIEnv.DeleteLocalRef (native_value);
                	}
                
            }
        }

        /// <summary>
        /// Managed view of the Java entered-username string, with the same conversion steps as
        /// EnteredEmail.
        /// </summary>
        public virtual unsafe string? EnteredUsername {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getEnteredUsername' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getEnteredUsername", "()Ljava/lang/String;", "GetGetEnteredUsernameHandler")]
            get {
                const string __id = "getEnteredUsername.()Ljava/lang/String;";
                	try {
                		// The result reference is taken over and released by GetString after the
                		// text is copied.
                		return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                	} finally {
                	}
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setEnteredUsername' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setEnteredUsername", "(Ljava/lang/String;)V", "GetSetEnteredUsername_Ljava_lang_String_Handler")]
            set {
                const string __id = "setEnteredUsername.(Ljava/lang/String;)V";
                // Makes the local String reference that is passed as the single argument.
                IntPtr native_value = JNIEnv.NewString (value);
                	try {
                		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                		__args [0] = new JniArgumentValue (native_value);
                		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                	} finally {
                		// Always freed after the call, whether it succeeds or throws.
                		JNIEnv.DeleteLocalRef (native_value);
                	}
                
            }
        }

        /// <summary>
        /// Read-only view of the Java LinkedHashMap of extra attachment files.
        /// </summary>
        public virtual unsafe Java.Util.LinkedHashMap? ExtraAttachmentFiles {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getExtraAttachmentFiles' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getExtraAttachmentFiles", "()Ljava/util/LinkedHashMap;", "GetGetExtraAttachmentFilesHandler")]
            get {
                const string __id = "getExtraAttachmentFiles.()Ljava/util/LinkedHashMap;";
                	try {
                		// GetObject takes over the returned local reference and gives back a
                		// managed LinkedHashMap wrapper for it.
                		return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                	} finally {
                	}
            }
        }

        /// <summary>
        /// Managed view of the Java feature hash string.
        /// </summary>
        public virtual unsafe string? FeaturesHash {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getFeaturesHash' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getFeaturesHash", "()Ljava/lang/String;", "GetGetFeaturesHashHandler")]
            get {
                const string __id = "getFeaturesHash.()Ljava/lang/String;";
                	try {
                		// Reads the String result and releases the returned local reference.
                		return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                	} finally {
                	}
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setFeaturesHash' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setFeaturesHash", "(Ljava/lang/String;)V", "GetSetFeaturesHash_Ljava_lang_String_Handler")]
            set {
                const string __id = "setFeaturesHash.(Ljava/lang/String;)V";
                // The new local reference is freed in the finally block that follows.
                IntPtr native_value = JNIEnv.NewString (value);
                	try {
                		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                		__args [0] = new JniArgumentValue (native_value);
                		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                	} finally {
                		JNIEnv.DeleteLocalRef (native_value);
                	}
                
            }
        }

        /// <summary>
        /// Managed view of a Java long; values pass through as 64-bit integers with no conversion.
        /// </summary>
        public virtual unsafe long FeaturesTTL {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getFeaturesTTL' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getFeaturesTTL", "()J", "GetGetFeaturesTTLHandler")]
            get {
                const string __id = "getFeaturesTTL.()J";
                	try {
                		// The ()J descriptor makes this the Int64 invoke variant.
                		return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                	} finally {
                	}
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setFeaturesTTL' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register ("setFeaturesTTL", "(J)V", "GetSetFeaturesTTL_JHandler")]
            set {
                const string __id = "setFeaturesTTL.(J)V";
                
                	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                	// The long is packed directly, so there is no reference to free.
                	__args [0] = new JniArgumentValue (value);
                	_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                
            }
        }

        /// <summary>
        /// Managed view of the Java flag named isFirstRunAfterEncryptorUpdate /
        /// setFirstRunAfterEncryptorUpdate.
        /// </summary>
        public virtual unsafe bool FirstRunAfterEncryptorUpdate {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='isFirstRunAfterEncryptorUpdate' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isFirstRunAfterEncryptorUpdate", "()Z", "GetIsFirstRunAfterEncryptorUpdateHandler")]
            get {
                const string __id = "isFirstRunAfterEncryptorUpdate.()Z";
                	try {
                		// Returns the Java boolean result unchanged.
                		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                	} finally {
                	}
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setFirstRunAfterEncryptorUpdate' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setFirstRunAfterEncryptorUpdate", "(Z)V", "GetSetFirstRunAfterEncryptorUpdate_ZHandler")]
            set {
                const string __id = "setFirstRunAfterEncryptorUpdate.(Z)V";
                
                	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                	__args [0] = new JniArgumentValue (value);
                	// Calls the Java setter with the single boolean argument.
                	_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                
            }
        }

        /// <summary>
        /// Read-only view of the Java Date for the first run.
        /// </summary>
        public virtual unsafe Java.Util.Date? FirstRunAt {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getFirstRunAt' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getFirstRunAt", "()Ljava/util/Date;", "GetGetFirstRunAtHandler")]
            get {
                const string __id = "getFirstRunAt.()Ljava/util/Date;";
                	try {
                		// The returned local reference is taken over by GetObject, which wraps it
                		// as a managed Date.
                		return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                	} finally {
                	}
            }
        }

        /// <summary>
        /// Managed view of the Java long named getFirstSeen / setFirstSeen.
        /// </summary>
        public virtual unsafe long FirstSeen {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getFirstSeen' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getFirstSeen", "()J", "GetGetFirstSeenHandler")]
            get {
                const string __id = "getFirstSeen.()J";
                	try {
                		// The Java long result comes back as a C# long.
                		return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                	} finally {
                	}
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setFirstSeen' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register ("setFirstSeen", "(J)V", "GetSetFirstSeen_JHandler")]
            set {
                const string __id = "setFirstSeen.(J)V";
                
                	// One stack slot holds the long argument while the call runs.
                	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                	__args [0] = new JniArgumentValue (value);
                	_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                
            }
        }

        /// <summary>
        /// Managed view of the identified user's email string.
        /// </summary>
        public virtual unsafe string? IdentifiedUserEmail {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getIdentifiedUserEmail' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getIdentifiedUserEmail", "()Ljava/lang/String;", "GetGetIdentifiedUserEmailHandler")]
            get {
                const string __id = "getIdentifiedUserEmail.()Ljava/lang/String;";
                	try {
                		// GetString copies the text and releases the returned reference.
                		return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                	} finally {
                	}
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setIdentifiedUserEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setIdentifiedUserEmail", "(Ljava/lang/String;)V", "GetSetIdentifiedUserEmail_Ljava_lang_String_Handler")]
            set {
                const string __id = "setIdentifiedUserEmail.(Ljava/lang/String;)V";
                // The local reference made here is released in the finally block below.
                IntPtr native_value = JNIEnv.NewString (value);
                	try {
                		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                		__args [0] = new JniArgumentValue (native_value);
                		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                	} finally {
                		JNIEnv.DeleteLocalRef (native_value);
                	}
                
            }
        }

        /// <summary>
        /// Managed view of the identified username string.
        /// </summary>
        public virtual unsafe string? IdentifiedUsername {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getIdentifiedUsername' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getIdentifiedUsername", "()Ljava/lang/String;", "GetGetIdentifiedUsernameHandler")]
            get {
                const string __id = "getIdentifiedUsername.()Ljava/lang/String;";
                	try {
                		// Reads the String result and releases the returned local reference.
                		return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                	} finally {
                	}
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setIdentifiedUsername' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setIdentifiedUsername", "(Ljava/lang/String;)V", "GetSetIdentifiedUsername_Ljava_lang_String_Handler")]
            set {
                const string __id = "setIdentifiedUsername.(Ljava/lang/String;)V";
                // Creates the argument reference for setIdentifiedUsername.
                IntPtr native_value = JNIEnv.NewString (value);
                	try {
                		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                		__args [0] = new JniArgumentValue (native_value);
                		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                	} finally {
                		// Released whether the Java call succeeds or throws.
                		JNIEnv.DeleteLocalRef (native_value);
                	}
                
            }
        }

        /// <summary>
        /// Managed view of the Java background flag.
        /// </summary>
        public virtual unsafe bool InBackground {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='isInBackground' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isInBackground", "()Z", "GetIsInBackgroundHandler")]
            get {
                const string __id = "isInBackground.()Z";
                	try {
                		// Calls isInBackground on the Java peer and returns the flag.
                		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                	} finally {
                	}
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setInBackground' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setInBackground", "(Z)V", "GetSetInBackground_ZHandler")]
            set {
                const string __id = "setInBackground.(Z)V";
                
                	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                	__args [0] = new JniArgumentValue (value);
                	// Calls setInBackground with the packed boolean.
                	_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                
            }
        }

        /// <summary>
        /// Static, so it goes through StaticMethods with no instance; the empty connector in the
        /// Register attribute means no handler exists for overriding.
        /// </summary>
        public static unsafe bool InitialScreenShotAllowed {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='isInitialScreenShotAllowed' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isInitialScreenShotAllowed", "()Z", "")]
            get {
                const string __id = "isInitialScreenShotAllowed.()Z";
                	try {
                		// Calls the static isInitialScreenShotAllowed and returns its boolean
                		// result.
                		return _members.StaticMethods.InvokeBooleanMethod (__id, null);
                	} finally {
                	}
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setInitialScreenShotAllowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setInitialScreenShotAllowed", "(Z)V", "")]
            set {
                // Selects the static setter that takes one boolean.
                const string __id = "setInitialScreenShotAllowed.(Z)V";
                
                	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                	__args [0] = new JniArgumentValue (value);
                	// The static void call passes only the argument block, with no receiver
                	// object.
                	_members.StaticMethods.InvokeVoidMethod (__id, __args);
                
            }
        }

        /// <summary>
        /// Static accessor for the shared Java SettingsManager object, exposed as a managed
        /// wrapper.
        /// </summary>
        public static unsafe global::Com.Dravavex.Library.Settings.SettingsManager? Instance {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='getInstance' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getInstance", "()Lcom/dravavex/library/settings/SettingsManager;", "")]
            get {
                const string __id = "getInstance.()Lcom/dravavex/library/settings/SettingsManager;";
                	try {
                		// GetObject takes over the returned local reference and returns a managed
                		// wrapper for it; a null Java result gives a null property value.
                		return global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
                	} finally {
                	}
            }
        }

        /// <summary>
        /// Managed view of the Java foreground flag, whose setter is named setIsAppOnForeground.
        /// </summary>
        public virtual unsafe bool IsAppOnForeground {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='isAppOnForeground' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isAppOnForeground", "()Z", "GetIsAppOnForegroundHandler")]
            get {
                const string __id = "isAppOnForeground.()Z";
                	try {
                		// Calls isAppOnForeground on the Java peer.
                		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                	} finally {
                	}
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dravavex.library.settings']/class[@name='SettingsManager']/method[@name='setIsAppOnForeground' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register ("setIsAppOnForeground", "(Z)V", "GetSetIsAppOnForeground_ZHandler")]
            set {
                const string __id = "setIsAppOnForeground.(Z)V";
                
                	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                	__args [0] = new JniArgumentValue (value);
                	// Sends the new flag to setIsAppOnForeground.
                	_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Java-to-managed entry for setDebugEnabled: it turns a JNI call into an assignment to the
        /// virtual DebugEnabled property.
        /// </summary>
        static void n_SetDebugEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isDebugEnabled)
        {
            // Looks up the managed peer for native__this without taking over the caller's
            // reference.
            global::Com.Dravavex.Library.Settings.SettingsManager __this = global::Java.Lang.Object.GetObject<global::Com.Dravavex.Library.Settings.SettingsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Assigning through the virtual setter lets a managed override of DebugEnabled receive
            // the value.
            __this.DebugEnabled = isDebugEnabled;
        }
#pragma warning restore 0169
    }
}
