/*
 * Event data carrying the two row indexes that NctsGrid passes with CurrentRowChanged.
 */
using System;

namespace ZallaDor.Ncts.Klient.FrmVystup
{
	public class RowChangedEventArgs : EventArgs
	{
		public readonly int OldIndex;
		public readonly int NewIndex;

		/// <summary>
		/// Fields take the arguments in order: the first goes to OldIndex and the second to
		/// NewIndex.
		/// </summary>
		public RowChangedEventArgs(int OldIndex, int NewIndex)
		{
			this.OldIndex = OldIndex;
			this.NewIndex = NewIndex;
		}
	}
}
