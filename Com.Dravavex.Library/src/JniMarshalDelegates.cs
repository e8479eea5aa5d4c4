using System;

/// <summary>
/// A return letter of L means the result comes back as an nint reference handle, not as a managed
/// object; here one double argument yields such a handle.
/// </summary>
internal delegate nint _JniMarshal_PPD_L (nint jnienv, nint klass, double p0);
internal delegate void _JniMarshal_PPD_V (nint jnienv, nint klass, double p0);
internal delegate nint _JniMarshal_PPIII_L (nint jnienv, nint klass, int p0, int p1, int p2);
internal delegate void _JniMarshal_PPIII_V (nint jnienv, nint klass, int p0, int p1, int p2);
internal delegate void _JniMarshal_PPIIL_V (nint jnienv, nint klass, int p0, int p1, nint p2);
internal delegate void _JniMarshal_PPIIZ_V (nint jnienv, nint klass, int p0, int p1, bool p2);
internal delegate int _JniMarshal_PPII_I (nint jnienv, nint klass, int p0, int p1);
internal delegate void _JniMarshal_PPII_V (nint jnienv, nint klass, int p0, int p1);
internal delegate bool _JniMarshal_PPII_Z (nint jnienv, nint klass, int p0, int p1);
/// <summary>
/// To read a name, drop the two leading P pointers; I, J and Z then become int p0, long p1 and bool
/// p2, and the trailing J makes the return type long.
/// </summary>
internal delegate long _JniMarshal_PPIJZ_J (nint jnienv, nint klass, int p0, long p1, bool p2);
internal delegate void _JniMarshal_PPILL_V (nint jnienv, nint klass, int p0, nint p1, nint p2);
internal delegate long _JniMarshal_PPILZ_J (nint jnienv, nint klass, int p0, nint p1, bool p2);
internal delegate int _JniMarshal_PPIL_I (nint jnienv, nint klass, int p0, nint p1);
internal delegate nint _JniMarshal_PPIL_L (nint jnienv, nint klass, int p0, nint p1);
internal delegate void _JniMarshal_PPIL_V (nint jnienv, nint klass, int p0, nint p1);
/// <summary>
/// Letter order is parameter order, so this one takes an int, a bool, an nint reference and a long,
/// in that sequence, and returns bool.
/// </summary>
internal delegate bool _JniMarshal_PPIZLJ_Z (nint jnienv, nint klass, int p0, bool p1, nint p2, long p3);
internal delegate void _JniMarshal_PPIZ_V (nint jnienv, nint klass, int p0, bool p1);
/// <summary>
/// These delegates share a single int argument and differ only in the return letter: I, L, V or Z.
/// </summary>
internal delegate int _JniMarshal_PPI_I (nint jnienv, nint klass, int p0);
internal delegate nint _JniMarshal_PPI_L (nint jnienv, nint klass, int p0);
internal delegate void _JniMarshal_PPI_V (nint jnienv, nint klass, int p0);
internal delegate bool _JniMarshal_PPI_Z (nint jnienv, nint klass, int p0);
internal delegate nint _JniMarshal_PPJIJIIIZ_L (nint jnienv, nint klass, long p0, int p1, long p2, int p3, int p4, int p5, bool p6);
internal delegate long _JniMarshal_PPJ_J (nint jnienv, nint klass, long p0);
internal delegate nint _JniMarshal_PPJ_L (nint jnienv, nint klass, long p0);
internal delegate void _JniMarshal_PPJ_V (nint jnienv, nint klass, long p0);
internal delegate bool _JniMarshal_PPJ_Z (nint jnienv, nint klass, long p0);
/// <summary>
/// Counting letters gives the arity: after PP come one L and fourteen I, for fifteen arguments p0
/// through p14, all returning int.
/// </summary>
internal delegate int _JniMarshal_PPLIIIIIIIIIIIIII_I (nint jnienv, nint klass, nint p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9, int p10, int p11, int p12, int p13, int p14);
internal delegate int _JniMarshal_PPLIIIIIIIII_I (nint jnienv, nint klass, nint p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);
internal delegate void _JniMarshal_PPLIIIIIIIILII_V (nint jnienv, nint klass, nint p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, nint p9, int p10, int p11);
internal delegate void _JniMarshal_PPLIIIIIILIIII_V (nint jnienv, nint klass, nint p0, int p1, int p2, int p3, int p4, int p5, int p6, nint p7, int p8, int p9, int p10, int p11);
internal delegate void _JniMarshal_PPLIIIIL_V (nint jnienv, nint klass, nint p0, int p1, int p2, int p3, int p4, nint p5);
internal delegate void _JniMarshal_PPLIIILLLIII_V (nint jnienv, nint klass, nint p0, int p1, int p2, int p3, nint p4, nint p5, nint p6, int p7, int p8, int p9);
internal delegate void _JniMarshal_PPLIILILIIIIIIII_V (nint jnienv, nint klass, nint p0, int p1, int p2, nint p3, int p4, nint p5, int p6, int p7, int p8, int p9, int p10, int p11, int p12, int p13);
internal delegate void _JniMarshal_PPLIILIL_V (nint jnienv, nint klass, nint p0, int p1, int p2, nint p3, int p4, nint p5);
internal delegate void _JniMarshal_PPLIILLIII_V (nint jnienv, nint klass, nint p0, int p1, int p2, nint p3, nint p4, int p5, int p6, int p7);
internal delegate void _JniMarshal_PPLIIL_V (nint jnienv, nint klass, nint p0, int p1, int p2, nint p3);
internal delegate nint _JniMarshal_PPLII_L (nint jnienv, nint klass, nint p0, int p1, int p2);
internal delegate nint _JniMarshal_PPLILLIII_L (nint jnienv, nint klass, nint p0, int p1, nint p2, nint p3, int p4, int p5, int p6);
internal delegate void _JniMarshal_PPLILLLII_V (nint jnienv, nint klass, nint p0, int p1, nint p2, nint p3, nint p4, int p5, int p6);
internal delegate void _JniMarshal_PPLIL_V (nint jnienv, nint klass, nint p0, int p1, nint p2);
internal delegate int _JniMarshal_PPLI_I (nint jnienv, nint klass, nint p0, int p1);
internal delegate nint _JniMarshal_PPLI_L (nint jnienv, nint klass, nint p0, int p1);
internal delegate void _JniMarshal_PPLI_V (nint jnienv, nint klass, nint p0, int p1);
internal delegate bool _JniMarshal_PPLI_Z (nint jnienv, nint klass, nint p0, int p1);
internal delegate void _JniMarshal_PPLJII_V (nint jnienv, nint klass, nint p0, long p1, int p2, int p3);
/// <summary>
/// Signatures that differ only in return type still need separate delegate types; this one returns
/// a long, while the next returns nothing.
/// </summary>
internal delegate long _JniMarshal_PPLJ_J (nint jnienv, nint klass, nint p0, long p1);
internal delegate void _JniMarshal_PPLJ_V (nint jnienv, nint klass, nint p0, long p1);
