/*
 * Serializable value pairing an integer Id with a DatumCas, which may be unset.
 */
using System;

namespace ZallaDor.Common
{
	[Serializable]
	public struct UpravaVysledek
	{
		public int Id;
		public DatumCas NaposledyUpraveno;
	}
}
