/*
 * Native-layout helpers that read and write fields of unmanaged structs at fixed byte offsets,
 * plus the program's entry point. One group stores fixed attribute values, positive infinity and
 * zeros in static fields; each infinity copy (such as ddb) reads a field that a sibling method
 * fills, so the filler must run first. Other groups copy and free C strings held by std.exception,
 * count facet references, compare error_code and error_condition pairs, and map characters through
 * the _Ctypevec table eight bytes into std.cw, std.cx and std.cy. The Zobraz setters keep angles
 * and their cached sine and cosine in step so gfz can project a 3D point to a screen x coordinate,
 * and main runs Form1.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static void dcq()
	{
		// dcq through dcw each store one fixed vc_attributes value in their own static field; they
		// take no input and do not depend on one another.
		atd = vc_attributes.YesNoMaybe.Yes;
	}
	internal static void dcr()
	{
		atb = vc_attributes.YesNoMaybe.No;
	}
	internal static void dcs()
	{
		asz = vc_attributes.YesNoMaybe.Maybe;
	}
	internal static void dct()
	{
		asx = vc_attributes.AccessType.NoAccess;
	}
	internal static void dcu()
	{
		asv = vc_attributes.AccessType.Read;
	}
	internal static void dcv()
	{
		ast = vc_attributes.AccessType.Write;
	}
	internal static void dcw()
	{
		asr = vc_attributes.AccessType.ReadWrite;
	}
	/// <summary>
	/// dcx, dcy and dcz only forward the mutex pointer to gtn, gto and gtp; the same gto/gtp pair
	/// is what dkn/dko, dld/dle and dlt/dlu call on the mutex four bytes into their objects.
	/// </summary>
	internal static unsafe void dcx(std._Mutex* mutex)
	{
		gtn(mutex);
	}
	internal static unsafe void dcy(std._Mutex* mutex)
	{
		gto(mutex);
	}
	internal static unsafe void dcz(std._Mutex* mutex)
	{
		gtp(mutex);
	}
	internal static void dda()
	{
		asp = double.PositiveInfinity;
	}
	internal static void ddb()
	{
		// Copies asp as it stands, so asn is positive infinity only when dda has already run;
		// called earlier it copies whatever asp held before.
		asn = asp;
	}
	/// <summary>
	/// _atexit_m and atexit both hand the function pointer straight to _atexit_m_appdomain and
	/// return its status unchanged.
	/// </summary>
	[System.Security.SecurityCritical]
	internal static unsafe int _atexit_m(delegate*<void> _Function)
	{
		return _atexit_m_appdomain(_Function);
	}
	[System.Security.SecurityCritical]
	internal static unsafe int atexit(delegate*<void> _Function)
	{
		return _atexit_m_appdomain(_Function);
	}
	/// <summary>
	/// Assignment for std.exception: the int at offset 4 holds a text address and the byte at
	/// offset 8 says whether self owns (must free) it. Self's owned text is released first, then
	/// other's text is deep-copied through ddh when other owns it, or only the address is shared
	/// when it doesn't, so two objects never both own one buffer.
	/// </summary>
	internal static unsafe std.exception* dde(std.exception* self, std.exception* other)
	{
		// The self-check matters: with self == other, the release below would free the text before
		// ddh could copy it.
		if (self != other)
		{
			if (*(byte*)((nint)self + 8) != 0)
			{
				free(*(int*)((nint)self + 4));
			}
			*(int*)((nint)self + 4) = 0;
			*(sbyte*)((nint)self + 8) = 0;
			if (*(byte*)((nint)other + 8) != 0)
			{
				ddh(self, (sbyte*)*(int*)((nint)other + 4));
			}
			else
			{
				*(int*)((nint)self + 4) = *(int*)((nint)other + 4);
			}
		}
		return self;
	}
	internal static unsafe void ddh(std.exception* self, sbyte* text)
	{
		// Null text leaves self as dde or ddi left it: address 0, not owning.
		if (text != null)
		{
			sbyte* end = text;
			if (*text != 0)
			{
				do
				{
					end = (sbyte*)((nint)end + 1);
				} while (*end != 0);
			}
			void* buffer;
			// Size counts the terminator: for "abc" the scan stops at the zero byte three places
			// on, so size is 3 + 1 = 4 bytes.
			var size = (uint)(int)((nint)end - (nint)text + 1);
			buffer = malloc(size);
			*(int*)((nint)self + 4) = (int)buffer;
			if (buffer != null)
			{
				strcpy_s((sbyte*)buffer, size, text);
				*(sbyte*)((nint)self + 8) = 1;
			}
		}
	}
	/// <summary>
	/// Releases the text only when the ownership byte is set, then clears both fields so a repeat
	/// call frees nothing twice.
	/// </summary>
	internal static unsafe void ddi(std.exception* self)
	{
		if (*(byte*)((nint)self + 8) != 0)
		{
			free(*(int*)((nint)self + 4));
		}
		*(int*)((nint)self + 4) = 0;
		*(sbyte*)((nint)self + 8) = 0;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std._Exception_ptr* ddp(std._Exception_ptr* self, std._Exception_ptr* _Rhs)
	{
		// Copies through __ExceptionPtrCopy and returns self so assignments can chain.
		__ExceptionPtrCopy(self, _Rhs);
		return self;
	}
	/// <summary>
	/// ddr through dee convert and compare character values; the 16-bit forms reinterpret bits
	/// without range checks, and ddu and ddz return 65535, the same value the std.dj and std.dm
	/// stubs return.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U2)]
	internal static unsafe char ddr(ushort* _Meta)
	{
		return (char)(*_Meta);
	}
	internal static unsafe ushort dds(char* _Ch)
	{
		return *(ushort*)_Ch;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ddt(ushort* _Left, ushort* _Right)
	{
		return (byte)(*_Left == *_Right ? 1 : 0) != 0;
	}
	internal static ushort ddu()
	{
		return 65535;
	}
	internal static unsafe ushort ddw(ushort* _Meta)
	{
		return *_Meta;
	}
	internal static unsafe ushort ddx(ushort* _Ch)
	{
		return *_Ch;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ddy(ushort* _Left, ushort* _Right)
	{
		return (byte)(*_Left == *_Right ? 1 : 0) != 0;
	}
	internal static ushort ddz()
	{
		return 65535;
	}
	/// <summary>
	/// Keeps only the low byte, so 321 becomes 65.
	/// </summary>
	internal static unsafe sbyte deb(int* _Meta)
	{
		return (sbyte)(*_Meta);
	}
	/// <summary>
	/// Going through byte keeps results in 0..255: a char holding -1 yields 255, so no real
	/// character equals dee's -1.
	/// </summary>
	internal static unsafe int dec(sbyte* _Ch)
	{
		return (byte)(*_Ch);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ded(int* _Left, int* _Right)
	{
		return (byte)(*_Left == *_Right ? 1 : 0) != 0;
	}
	internal static int dee()
	{
		return -1;
	}
	/// <summary>
	/// Assigning resets self's int field to 0 instead of copying other's; other is never read.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std._Container_base12* def(std._Container_base12* self, std._Container_base12* other)
	{
		*(int*)self = 0;
		return self;
	}
	/// <summary>
	/// Copies the parent's first int into the iterator; a null parent leaves the iterator as it
	/// was.
	/// </summary>
	internal static unsafe void dei(std._Iterator_base12* iterator, std._Container_base12* _Parent)
	{
		if (_Parent != null)
		{
			*(int*)iterator = *(int*)_Parent;
		}
	}
	/// <summary>
	/// Returns self untouched; nothing is copied from other. dna behaves the same way.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.cs* dej(std.cs* self, std.cs* other)
	{
		return self;
	}
	/// <summary>
	/// dfl and dfm take over _Right's int and zero it in _Right, so the value has a single holder
	/// afterwards; self's old value is overwritten without any release.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std._Timevec* dfl(std._Timevec* self, std._Timevec* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)_Right = 0;
		return self;
	}
	internal static unsafe std._Timevec* dfm(std._Timevec* self, std._Timevec* _Right)
	{
		*(int*)self = *(int*)_Right;
		*(int*)_Right = 0;
		return self;
	}
	/// <summary>
	/// Adds one to the count at facet+4 between lva and luz calls on id 0. Counting saturates: a
	/// count already at uint.MaxValue stays there instead of wrapping to 0.
	/// </summary>
	internal static unsafe void dfu(std.locale.facet* facet)
	{
		uint refs;
		int lockId;
		bool locked = false;
		lockId = 0;
		System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			// An empty try with the work in finally ties the lva call to setting locked, since a
			// finally block is not interrupted by a thread abort; the outer finally then calls luz
			// only when lva actually ran.
			try
			{
			}
			finally
			{
				lva(lockId);
				locked = true;
			}
			refs = (uint)(*(int*)((nint)facet + 4));
			if (refs < uint.MaxValue)
			{
				*(int*)((nint)facet + 4) = (int)refs + 1;
			}
		}
		finally
		{
			if (locked)
			{
				luz(lockId);
			}
		}
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.locale* dga(std.locale* self, std.locale* _Right)
	{
		// Shares _Right's facet address and bumps its count through dfu, so each locale holding
		// the facet is counted once.
		int facetAddress = *(int*)_Right;
		*(int*)self = facetAddress;
		dfu((std.locale.facet*)facetAddress);
		return self;
	}
	/// <summary>
	/// Fixed answers: dgf reports true and dgg/dgh report 1 for any std.codecvt_base, while dgo/dgw
	/// report false and dgp/dgx report 5; none of them reads self.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dgf(std.codecvt_base* self)
	{
		return true;
	}
	internal static unsafe int dgg(std.codecvt_base* self)
	{
		return 1;
	}
	internal static unsafe int dgh(std.codecvt_base* self)
	{
		return 1;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dgo(std.cu* self)
	{
		return false;
	}
	internal static unsafe int dgp(std.cu* self)
	{
		return 5;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dgw(std.cv* self)
	{
		return false;
	}
	internal static unsafe int dgx(std.cv* self)
	{
		return 5;
	}
	/// <summary>
	/// Offset 20 decides how the pointer at offset 16 is released: positive goes to free, negative
	/// to hds, and zero releases nothing.
	/// </summary>
	internal static unsafe void dhc(std.cw* self)
	{
		int value = *(int*)((nint)self + 20);
		if (0 < value)
		{
			free(*(int*)((nint)self + 16));
		}
		else
		{
			if (value < 0)
			{
				hds(*(int*)((nint)self + 16));
			}
		}
	}
	/// <summary>
	/// Single-character forms pass the char as an unsigned byte (so -1 becomes 255) to _Tolower or
	/// _Toupper with the table at self+8.
	/// </summary>
	internal static unsafe sbyte dhd(std.cw* self, sbyte _Ch)
	{
		return (sbyte)_Tolower((byte)_Ch, (_Ctypevec*)((nint)self + 8));
	}
	/// <summary>
	/// Range forms rewrite [_First, _Last) in place one byte at a time and return the end pointer;
	/// an empty range returns _First unchanged. _Last must be reachable from _First by single-byte
	/// steps or the loop never stops.
	/// </summary>
	internal static unsafe sbyte* dhd(std.cw* self, sbyte* _First, sbyte* _Last)
	{
		if (_First != _Last)
		{
			std.cw* table = (std.cw*)((nint)self + 8);
			do
			{
				*_First = (sbyte)_Tolower((byte)(*_First), (_Ctypevec*)table);
				_First = (sbyte*)((nint)_First + 1);
			} while (_First != _Last);
		}
		return _First;
	}
	internal static unsafe sbyte dhe(std.cw* self, sbyte _Ch)
	{
		return (sbyte)_Toupper((byte)_Ch, (_Ctypevec*)((nint)self + 8));
	}
	internal static unsafe sbyte* dhe(std.cw* self, sbyte* _First, sbyte* _Last)
	{
		if (_First != _Last)
		{
			std.cw* table = (std.cw*)((nint)self + 8);
			do
			{
				*_First = (sbyte)_Toupper((byte)(*_First), (_Ctypevec*)table);
				_First = (sbyte*)((nint)_First + 1);
			} while (_First != _Last);
		}
		return _First;
	}
	/// <summary>
	/// dhf and dhg return the character as given; dhg ignores its default argument.
	/// </summary>
	internal static unsafe sbyte dhf(std.cw* self, sbyte _Byte)
	{
		return _Byte;
	}
	internal static unsafe sbyte dhg(std.cw* self, sbyte _Ch, sbyte __unnamed001)
	{
		return _Ch;
	}
	/// <summary>
	/// Looks up the character's class bits through _Getwctype and reports whether any bit of
	/// _Maskval is set; for example, class bits 0x0104 tested with mask 0x0004 give true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dhk(std.cx* self, short _Maskval, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		int result;
		if ((short)(_Getwctype(_Ch, (_Ctypevec*)((nint)self + 8)) & _Maskval) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}
	/// <summary>
	/// Fills _Dest with one mask per character through _Getwctypes and returns that call's result.
	/// </summary>
	internal static unsafe char* dhk(std.cx* self, char* _First, char* _Last, short* _Dest)
	{
		return _Getwctypes(_First, _Last, _Dest, (_Ctypevec*)((nint)self + 8));
	}
	[return: MarshalAs(UnmanagedType.U2)]
	internal static unsafe char dhn(std.cx* self, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		return _Towlower(_Ch, (_Ctypevec*)((nint)self + 8));
	}
	/// <summary>
	/// Wide range forms step 2 bytes per character, so the byte distance from _First to _Last must
	/// be even or the loop passes _Last.
	/// </summary>
	internal static unsafe char* dhn(std.cx* self, char* _First, char* _Last)
	{
		if (_First != _Last)
		{
			std.cx* table = (std.cx*)((nint)self + 8);
			do
			{
				*_First = _Towlower((char)(*(ushort*)_First), (_Ctypevec*)table);
				_First = (char*)((nint)_First + 2);
			} while (_First != _Last);
		}
		return _First;
	}
	[return: MarshalAs(UnmanagedType.U2)]
	internal static unsafe char dho(std.cx* self, [MarshalAs(UnmanagedType.U2)] char _Ch)
	{
		return _Towupper(_Ch, (_Ctypevec*)((nint)self + 8));
	}
	internal static unsafe char* dho(std.cx* self, char* _First, char* _Last)
	{
		if (_First != _Last)
		{
			std.cx* table = (std.cx*)((nint)self + 8);
			do
			{
				*_First = _Towupper((char)(*(ushort*)_First), (_Ctypevec*)table);
				_First = (char*)((nint)_First + 2);
			} while (_First != _Last);
		}
		return _First;
	}
	/// <summary>
	/// The std.cy forms mirror std.cx but take ushort values, reinterpreting them as char for the
	/// same table calls.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dhw(std.cy* self, short _Maskval, ushort _Ch)
	{
		int result;
		if ((short)(_Getwctype((char)_Ch, (_Ctypevec*)((nint)self + 8)) & _Maskval) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}
	internal static unsafe ushort* dhw(std.cy* self, ushort* _First, ushort* _Last, short* _Dest)
	{
		return (ushort*)_Getwctypes((char*)_First, (char*)_Last, _Dest, (_Ctypevec*)((nint)self + 8));
	}
	internal static unsafe ushort dhz(std.cy* self, ushort _Ch)
	{
		return _Towlower((char)_Ch, (_Ctypevec*)((nint)self + 8));
	}
	internal static unsafe ushort* dhz(std.cy* self, ushort* _First, ushort* _Last)
	{
		if (_First != _Last)
		{
			std.cy* table = (std.cy*)((nint)self + 8);
			do
			{
				*(char*)_First = _Towlower((char)(*_First), (_Ctypevec*)table);
				_First = (ushort*)((nint)_First + 2);
			} while (_First != _Last);
		}
		return _First;
	}
	internal static unsafe ushort dia(std.cy* self, ushort _Ch)
	{
		return _Towupper((char)_Ch, (_Ctypevec*)((nint)self + 8));
	}
	internal static unsafe ushort* dia(std.cy* self, ushort* _First, ushort* _Last)
	{
		if (_First != _Last)
		{
			std.cy* table = (std.cy*)((nint)self + 8);
			do
			{
				*(char*)_First = _Towupper((char)(*_First), (_Ctypevec*)table);
				_First = (ushort*)((nint)_First + 2);
			} while (_First != _Last);
		}
		return _First;
	}
	/// <summary>
	/// Categories are equal only when they are the same object; two distinct objects with identical
	/// contents compare unequal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dij(std.error_category* self, std.error_category* _Right)
	{
		return (byte)(self == _Right ? 1 : 0) != 0;
	}
	/// <summary>
	/// error_code and error_condition share one layout: the int value at offset 0 and the category
	/// address at offset 4.
	/// </summary>
	internal static unsafe int dil(std.error_code* self)
	{
		return *(int*)self;
	}
	internal static unsafe std.error_category* dim(std.error_code* self)
	{
		return *(std.error_category**)((nint)self + 4);
	}
	internal static unsafe std.error_condition* din(std.error_condition* self, int _Val, std.error_category* _Cat)
	{
		*(int*)self = _Val;
		*(std.error_category**)((nint)self + 4) = _Cat;
		return self;
	}
	internal static unsafe int dio(std.error_condition* self)
	{
		return *(int*)self;
	}
	internal static unsafe std.error_category* dip(std.error_condition* self)
	{
		return *(std.error_category**)((nint)self + 4);
	}
	/// <summary>
	/// Both parts must match: value 2 in one category differs from value 2 in another, because the
	/// category addresses differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool diq(std.error_condition* self, std.error_condition* _Right)
	{
		int result;
		if ((byte)(*(std.error_category**)((nint)self + 4) == *(std.error_category**)((nint)_Right + 4) ? 1 : 0) != 0 && *(int*)self == *(int*)_Right)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}
	/// <summary>
	/// Builds a condition from _Errval with category itself, writing into the caller's condition
	/// storage and returning it.
	/// </summary>
	internal static unsafe std.error_condition* dir(std.error_category* category, std.error_condition* condition, int _Errval)
	{
		*(int*)condition = _Errval;
		*(std.error_category**)((nint)condition + 4) = category;
		return condition;
	}
	/// <summary>
	/// True when _Code belongs to this exact category object and carries _Errval.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool dis(std.error_category* category, std.error_code* _Code, int _Errval)
	{
		int result;
		if ((byte)(category == *(std.error_category**)((nint)_Code + 4) ? 1 : 0) != 0 && *(int*)_Code == _Errval)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}
	/// <summary>
	/// Diferencialni accessors use doubles at offsets 8 and 16 and an int at 28. djk and djl widen
	/// a float, so the stored double keeps only float precision: 0.1f is stored as about
	/// 0.100000001.
	/// </summary>
	internal static unsafe double djh(Diferencialni* self)
	{
		return *(double*)((nint)self + 8);
	}
	internal static unsafe double dji(Diferencialni* self)
	{
		return *(double*)((nint)self + 16);
	}
	internal static unsafe int djj(Diferencialni* self)
	{
		return *(int*)((nint)self + 28);
	}
	internal static unsafe void djk(Diferencialni* self, float A)
	{
		*(double*)((nint)self + 8) = A;
	}
	internal static unsafe void djl(Diferencialni* self, float A)
	{
		*(double*)((nint)self + 16) = A;
	}
	/// <summary>
	/// Zeroes both int fields; djp reads back the second.
	/// </summary>
	internal static unsafe Teleso* djo(Teleso* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}
	internal static unsafe int djp(Teleso* self)
	{
		return *(int*)((nint)self + 4);
	}
	internal static unsafe void djs(Zobraz* self, double Cx, double Cy)
	{
		*(double*)((nint)self + 64) = Cx;
		*(double*)((nint)self + 72) = Cy;
	}
	/// <summary>
	/// Passes the Teleso at offset 176 and X to grs, then sets the byte at offset 32, the same byte
	/// djx sets.
	/// </summary>
	internal static unsafe void djv(Kalibrace* self, Teleso* X)
	{
		grs((Teleso*)((nint)self + 176), X);
		*(sbyte*)((nint)self + 32) = 1;
	}
	/// <summary>
	/// Writes into the Zobraz embedded at offset 48 the same two fields djs sets on a standalone
	/// Zobraz (64 and 72), so x lands where gfz adds it.
	/// </summary>
	internal static unsafe void djx(Kalibrace* self, double x, double y)
	{
		*(double*)((nint)self + 48 + 64) = x;
		*(double*)((nint)self + 48 + 72) = y;
		*(sbyte*)((nint)self + 32) = 1;
	}
	/// <summary>
	/// Offset 180 is the second int of the Teleso at 176, the same field djp returns.
	/// </summary>
	internal static unsafe int djy(Kalibrace* self)
	{
		return *(int*)((nint)self + 180);
	}
	/// <summary>
	/// djz and dka run their cleanup (fun or grp), then release the memory only when bit 0 of flags
	/// is set: flags 0 cleans up in place, flags 1 also frees the storage. Both return self.
	/// </summary>
	internal static unsafe void* djz(Kalibrace* self, uint flags)
	{
		fun(self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}
	internal static unsafe void* dka(Teleso* self, uint flags)
	{
		grp(self);
		if ((flags & 1u) != 0u)
		{
			delete(self);
		}
		return self;
	}
	/// <summary>
	/// Visual styles and the text rendering default are set before any form exists, since
	/// SetCompatibleTextRenderingDefault throws once a window has been created. Run blocks until
	/// Form1 closes, then main returns 0.
	/// </summary>
	[STAThread]
	internal static int main(string[] args)
	{
		System.Windows.Forms.Application.EnableVisualStyles();
		System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(defaultValue: false);
		System.Windows.Forms.Application.Run(new global::Bakalarska_prace.Form1());
		return 0;
	}
	/// <summary>
	/// Starts with no heap buffer and a zero byte at offset 4 before dkc runs, so dke called at
	/// that point returns self+4.
	/// </summary>
	internal static unsafe std.dd* dkb(std.dd* self, sbyte* _Right)
	{
		*(int*)self = 0;
		*(sbyte*)((nint)self + 4) = 0;
		dkc(self, _Right);
		return self;
	}
	/// <summary>
	/// dkd and dnb free a held buffer and zero the address, so a second call frees nothing.
	/// </summary>
	internal static unsafe void dkd(std.dd* self)
	{
		int buffer = *(int*)self;
		if (buffer != 0)
		{
			free(buffer);
		}
		*(int*)self = 0;
	}
	/// <summary>
	/// Uses the heap buffer when one is set; otherwise falls back to the bytes inline at offset 4.
	/// </summary>
	internal static unsafe sbyte* dke(std.dd* self)
	{
		int buffer = *(int*)self;
		nint result;
		if (buffer != 0)
		{
			result = buffer;
		}
		else
		{
			result = (nint)self + 4;
		}
		return (sbyte*)result;
	}
	/// <summary>
	/// std.dg, std.dj and std.dm follow one pattern: the mutex at offset 4 goes to gto/gtp, value
	/// methods return -1 or 65535, size queries return 0, and buffer and locale calls do nothing.
	/// </summary>
	internal static unsafe void dkn(std.dg* self)
	{
		gto((std._Mutex*)((nint)self + 4));
	}
	internal static unsafe void dko(std.dg* self)
	{
		gtp((std._Mutex*)((nint)self + 4));
	}
	internal static unsafe int dkp(std.dg* self, int value)
	{
		return -1;
	}
	internal static unsafe int dkq(std.dg* self, int value)
	{
		return -1;
	}
	internal static unsafe long dkr(std.dg* self)
	{
		return 0L;
	}
	internal static unsafe int dks(std.dg* self)
	{
		return -1;
	}
	/// <summary>
	/// Both seek stubs write bkn, 0, 0 into the caller's result, the same layout dnx builds from an
	/// offset, and ignore every argument.
	/// </summary>
	internal static unsafe std.dn* dkw(std.dg* self, std.dn* result, long offset, int way, int mode)
	{
		*(long*)result = bkn;
		*(long*)((nint)result + 8) = 0L;
		*(int*)((nint)result + 16) = 0;
		return result;
	}
	internal static unsafe std.dn* dkx(std.dg* self, std.dn* result, std.dn position, int mode)
	{
		*(long*)result = bkn;
		*(long*)((nint)result + 8) = 0L;
		*(int*)((nint)result + 16) = 0;
		return result;
	}
	internal static unsafe std.dg* dky(std.dg* self, sbyte* buffer, long count)
	{
		return self;
	}
	internal static unsafe int dkz(std.dg* self)
	{
		return 0;
	}
	internal static unsafe void dla(std.dg* self, std.locale* loc)
	{
	}
	internal static unsafe void dld(std.dj* self)
	{
		gto((std._Mutex*)((nint)self + 4));
	}
	internal static unsafe void dle(std.dj* self)
	{
		gtp((std._Mutex*)((nint)self + 4));
	}
	internal static unsafe ushort dlf(std.dj* self, ushort value)
	{
		return 65535;
	}
	internal static unsafe ushort dlg(std.dj* self, ushort value)
	{
		return 65535;
	}
	internal static unsafe long dlh(std.dj* self)
	{
		return 0L;
	}
	internal static unsafe ushort dli(std.dj* self)
	{
		return 65535;
	}
	internal static unsafe std.dn* dlm(std.dj* self, std.dn* result, long offset, int way, int mode)
	{
		*(long*)result = bkn;
		*(long*)((nint)result + 8) = 0L;
		*(int*)((nint)result + 16) = 0;
		return result;
	}
	internal static unsafe std.dn* dln(std.dj* self, std.dn* result, std.dn position, int mode)
	{
		*(long*)result = bkn;
		*(long*)((nint)result + 8) = 0L;
		*(int*)((nint)result + 16) = 0;
		return result;
	}
	internal static unsafe std.dj* dlo(std.dj* self, char* buffer, long count)
	{
		return self;
	}
	internal static unsafe int dlp(std.dj* self)
	{
		return 0;
	}
	internal static unsafe void dlq(std.dj* self, std.locale* loc)
	{
	}
	internal static unsafe void dlt(std.dm* self)
	{
		gto((std._Mutex*)((nint)self + 4));
	}
	internal static unsafe void dlu(std.dm* self)
	{
		gtp((std._Mutex*)((nint)self + 4));
	}
	internal static unsafe ushort dlv(std.dm* self, ushort value)
	{
		return 65535;
	}
	internal static unsafe ushort dlw(std.dm* self, ushort value)
	{
		return 65535;
	}
	internal static unsafe long dlx(std.dm* self)
	{
		return 0L;
	}
	internal static unsafe ushort dly(std.dm* self)
	{
		return 65535;
	}
	internal static unsafe std.dn* dmc(std.dm* self, std.dn* result, long offset, int way, int mode)
	{
		*(long*)result = bkn;
		*(long*)((nint)result + 8) = 0L;
		*(int*)((nint)result + 16) = 0;
		return result;
	}
	internal static unsafe std.dn* dmd(std.dm* self, std.dn* result, std.dn position, int mode)
	{
		*(long*)result = bkn;
		*(long*)((nint)result + 8) = 0L;
		*(int*)((nint)result + 16) = 0;
		return result;
	}
	internal static unsafe std.dm* dme(std.dm* self, ushort* buffer, long count)
	{
		return self;
	}
	internal static unsafe int dmf(std.dm* self)
	{
		return 0;
	}
	internal static unsafe void dmg(std.dm* self, std.locale* loc)
	{
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.dp* dna(std.dp* self, std.dp* other)
	{
		return self;
	}
	internal static unsafe void dnb(std.dd* self)
	{
		int buffer = *(int*)self;
		if (buffer != 0)
		{
			free(buffer);
		}
		*(int*)self = 0;
	}
	/// <summary>
	/// Stores _Off at offset 0 and zeroes the long at 8 and the int at 16.
	/// </summary>
	internal static unsafe std.dn* dnx(std.dn* self, long _Off)
	{
		*(long*)self = _Off;
		*(long*)((nint)self + 8) = 0L;
		*(int*)((nint)self + 16) = 0;
		return self;
	}
	/// <summary>
	/// doh, doi and doj reset ajw, aju and ajs; the eag, elu, exi, fiw and fux groups repeat the
	/// same three resets, so any one group returns all three to 0.
	/// </summary>
	internal static unsafe void doh()
	{
		ajw = 0;
	}
	internal static unsafe void doi()
	{
		aju = 0;
	}
	internal static unsafe void doj()
	{
		ajs = 0;
	}
	/// <summary>
	/// Same fixed attribute stores as dcq through dcw, aimed at a separate set of fields; the ekr,
	/// ewf, fht, fti and gfp groups do likewise.
	/// </summary>
	internal static void dyt()
	{
		atv = vc_attributes.YesNoMaybe.Yes;
	}
	internal static void dyu()
	{
		att = vc_attributes.YesNoMaybe.No;
	}
	internal static void dyv()
	{
		atr = vc_attributes.YesNoMaybe.Maybe;
	}
	internal static void dyw()
	{
		atp = vc_attributes.AccessType.NoAccess;
	}
	internal static void dyx()
	{
		atn = vc_attributes.AccessType.Read;
	}
	internal static void dyy()
	{
		atl = vc_attributes.AccessType.Write;
	}
	internal static void dyz()
	{
		atj = vc_attributes.AccessType.ReadWrite;
	}
	internal static void dza()
	{
		ath = double.PositiveInfinity;
	}
	/// <summary>
	/// Like ddb, copies ath's current value, so atf is infinite only after dza; ekz, ewn, fib, ftq
	/// and gfx depend on eky, ewm, fia, ftp and gfw in the same way.
	/// </summary>
	internal static void dzb()
	{
		atf = ath;
	}
	/// <summary>
	/// Sums x*x - 10*cos(2*pi*x) over the first n doubles of A, where n is the int at offset 24
	/// (not the one djj reads at 28). For A = {0, 0.5}: 0 - 10 + 0.25 + 10 = 0.25. A must hold at
	/// least n values; n of 0 or less gives 0.
	/// </summary>
	internal static unsafe double dzs(Diferencialni* self, double* A)
	{
		int i;
		var sum = 0.0;
		for (i = 0; i < *(int*)((nint)self + 24); i++)
		{
			sum += *(double*)(i * 8 + (nint)A) * *(double*)(i * 8 + (nint)A) - Math.Cos(*(double*)(i * 8 + (nint)A) * 6.283185307179586) * 10.0;
		}
		return sum;
	}
	internal static unsafe void eag()
	{
		ajw = 0;
	}
	internal static unsafe void eah()
	{
		aju = 0;
	}
	internal static unsafe void eai()
	{
		ajs = 0;
	}
	internal static void ekr()
	{
		aun = vc_attributes.YesNoMaybe.Yes;
	}
	internal static void eks()
	{
		aul = vc_attributes.YesNoMaybe.No;
	}
	internal static void ekt()
	{
		auj = vc_attributes.YesNoMaybe.Maybe;
	}
	internal static void eku()
	{
		auh = vc_attributes.AccessType.NoAccess;
	}
	internal static void ekv()
	{
		auf = vc_attributes.AccessType.Read;
	}
	internal static void ekw()
	{
		aud = vc_attributes.AccessType.Write;
	}
	internal static void ekx()
	{
		aub = vc_attributes.AccessType.ReadWrite;
	}
	internal static void eky()
	{
		atz = double.PositiveInfinity;
	}
	internal static void ekz()
	{
		atx = atz;
	}
	internal static unsafe void elu()
	{
		ajw = 0;
	}
	internal static unsafe void elv()
	{
		aju = 0;
	}
	internal static unsafe void elw()
	{
		ajs = 0;
	}
	internal static void ewf()
	{
		avf = vc_attributes.YesNoMaybe.Yes;
	}
	internal static void ewg()
	{
		avd = vc_attributes.YesNoMaybe.No;
	}
	internal static void ewh()
	{
		avb = vc_attributes.YesNoMaybe.Maybe;
	}
	internal static void ewi()
	{
		auz = vc_attributes.AccessType.NoAccess;
	}
	internal static void ewj()
	{
		aux = vc_attributes.AccessType.Read;
	}
	internal static void ewk()
	{
		auv = vc_attributes.AccessType.Write;
	}
	internal static void ewl()
	{
		aut = vc_attributes.AccessType.ReadWrite;
	}
	internal static void ewm()
	{
		aur = double.PositiveInfinity;
	}
	internal static void ewn()
	{
		aup = aur;
	}
	internal static unsafe void exi()
	{
		ajw = 0;
	}
	internal static unsafe void exj()
	{
		aju = 0;
	}
	internal static unsafe void exk()
	{
		ajs = 0;
	}
	internal static void fht()
	{
		avx = vc_attributes.YesNoMaybe.Yes;
	}
	internal static void fhu()
	{
		avv = vc_attributes.YesNoMaybe.No;
	}
	internal static void fhv()
	{
		avt = vc_attributes.YesNoMaybe.Maybe;
	}
	internal static void fhw()
	{
		avr = vc_attributes.AccessType.NoAccess;
	}
	internal static void fhx()
	{
		avp = vc_attributes.AccessType.Read;
	}
	internal static void fhy()
	{
		avn = vc_attributes.AccessType.Write;
	}
	internal static void fhz()
	{
		avl = vc_attributes.AccessType.ReadWrite;
	}
	internal static void fia()
	{
		avj = double.PositiveInfinity;
	}
	internal static void fib()
	{
		avh = avj;
	}
	internal static unsafe void fiw()
	{
		ajw = 0;
	}
	internal static unsafe void fix()
	{
		aju = 0;
	}
	internal static unsafe void fiy()
	{
		ajs = 0;
	}
	internal static void fti()
	{
		axc = vc_attributes.YesNoMaybe.Yes;
	}
	internal static void ftj()
	{
		axa = vc_attributes.YesNoMaybe.No;
	}
	internal static void ftk()
	{
		awy = vc_attributes.YesNoMaybe.Maybe;
	}
	internal static void ftl()
	{
		aww = vc_attributes.AccessType.NoAccess;
	}
	internal static void ftm()
	{
		awu = vc_attributes.AccessType.Read;
	}
	internal static void ftn()
	{
		aws = vc_attributes.AccessType.Write;
	}
	internal static void fto()
	{
		awq = vc_attributes.AccessType.ReadWrite;
	}
	internal static void ftp()
	{
		awo = double.PositiveInfinity;
	}
	internal static void ftq()
	{
		awm = awo;
	}
	/// <summary>
	/// fue through fui write the first five doubles; gfz reads offset 0 as the scale, 16 as the
	/// numerator shift and 32 as the denominator shift.
	/// </summary>
	internal static unsafe void fue(Zobraz* self, double A)
	{
		*(double*)self = A;
	}
	internal static unsafe void fuf(Zobraz* self, double A)
	{
		*(double*)((nint)self + 8) = A;
	}
	internal static unsafe void fug(Zobraz* self, double A)
	{
		*(double*)((nint)self + 16) = A;
	}
	internal static unsafe void fuh(Zobraz* self, double A)
	{
		*(double*)((nint)self + 24) = A;
	}
	internal static unsafe void fui(Zobraz* self, double A)
	{
		*(double*)((nint)self + 32) = A;
	}
	/// <summary>
	/// Each angle setter stores the angle and refreshes its sine and cosine together; gfz reads
	/// only the cached pair, so writing an angle any other way leaves gfz using stale values.
	/// </summary>
	internal static unsafe void fuj(Zobraz* self, double A)
	{
		*(double*)((nint)self + 40) = A;
		*(double*)((nint)self + 80) = Math.Sin(A);
		*(double*)((nint)self + 88) = Math.Cos(A);
	}
	internal static unsafe void fuk(Zobraz* self, double A)
	{
		*(double*)((nint)self + 48) = A;
		*(double*)((nint)self + 96) = Math.Sin(A);
		*(double*)((nint)self + 104) = Math.Cos(A);
	}
	internal static unsafe void ful(Zobraz* self, double A)
	{
		*(double*)((nint)self + 56) = A;
		*(double*)((nint)self + 112) = Math.Sin(A);
		*(double*)((nint)self + 120) = Math.Cos(A);
	}
	internal static unsafe void fux()
	{
		ajw = 0;
	}
	internal static unsafe void fuy()
	{
		aju = 0;
	}
	internal static unsafe void fuz()
	{
		ajs = 0;
	}
	internal static void gfp()
	{
		axu = vc_attributes.YesNoMaybe.Yes;
	}
	internal static void gfq()
	{
		axs = vc_attributes.YesNoMaybe.No;
	}
	internal static void gfr()
	{
		axq = vc_attributes.YesNoMaybe.Maybe;
	}
	internal static void gfs()
	{
		axo = vc_attributes.AccessType.NoAccess;
	}
	internal static void gft()
	{
		axm = vc_attributes.AccessType.Read;
	}
	internal static void gfu()
	{
		axk = vc_attributes.AccessType.Write;
	}
	internal static void gfv()
	{
		axi = vc_attributes.AccessType.ReadWrite;
	}
	internal static void gfw()
	{
		axg = double.PositiveInfinity;
	}
	internal static void gfx()
	{
		axe = axg;
	}
	/// <summary>
	/// Default view: scale 500, shifts 500, 0, 0 and -100 in the next slots, angles 0, 0.5 and 0 at
	/// offsets 40, 48 and 56, screen centre 201, 201, and each angle's sine and cosine cached at
	/// offsets 80 through 120 to match.
	/// </summary>
	internal static unsafe Zobraz* gfy(Zobraz* self)
	{
		double* fields = (double*)self;
		fields[0] = 500.0;
		fields[1] = 500.0;
		fields[2] = 0.0;
		fields[3] = 0.0;
		fields[4] = -100.0;
		fields[5] = 0.0;
		fields[6] = 0.5;
		fields[7] = 0.0;
		fields[8] = 201.0;
		fields[9] = 201.0;
		var sinZero = Math.Sin(0.0);
		fields[10] = sinZero;
		var cosZero = Math.Cos(0.0);
		fields[11] = cosZero;
		fields[12] = Math.Sin(0.5);
		fields[13] = Math.Cos(0.5);
		fields[14] = sinZero;
		fields[15] = cosZero;
		return self;
	}
	/// <summary>
	/// Rotates the point with the cached trig values, then projects: (rotated first component +
	/// offset 16) * scale / (rotated depth + offset 32) + offset 64. With the defaults, (0,0,0)
	/// maps to 201 and (100,0,0) to 500*87.76 / (-47.94 - 100) + 201, about -95.6. A zero
	/// denominator gives an infinite or NaN result, and offset 72 is not read.
	/// </summary>
	internal static unsafe double gfz(Zobraz* self, double Xs, double Ys, double Zs)
	{
		return (*(double*)((nint)self + 80) * *(double*)((nint)self + 120) * *(double*)((nint)self + 96) * Ys + *(double*)((nint)self + 120) * *(double*)((nint)self + 104) * Xs + *(double*)((nint)self + 88) * *(double*)((nint)self + 120) * *(double*)((nint)self + 96) * Zs - *(double*)((nint)self + 88) * *(double*)((nint)self + 112) * Ys + *(double*)((nint)self + 112) * *(double*)((nint)self + 80) * Zs + *(double*)((nint)self + 16)) * *(double*)self / (*(double*)((nint)self + 80) * *(double*)((nint)self + 104) * Ys - *(double*)((nint)self + 96) * Xs + *(double*)((nint)self + 88) * *(double*)((nint)self + 104) * Zs + *(double*)((nint)self + 32)) + *(double*)((nint)self + 64);
	}
}
