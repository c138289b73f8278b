/*
 * Declares a binding to the C runtime's _controlfp with exception-mask constants; the constructor
 * and runFPU have empty bodies.
 */
using System;
using System.Runtime.InteropServices;

namespace ZallaDor.Ncts.Print
{
	internal class FPU
	{
		[DllImport( "msvcrt.dll" )]
		private static extern int _controlfp( int IN_New, int IN_Mask );
		private const int _MCW_EM = 0x0008001f,	// interrupt Exception masks
            _EM_INVALID = 0x00000010;	// invalid

		public FPU()
		{
			
		}

		public void runFPU()
		{
		}
	}
}
