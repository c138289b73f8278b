/*
 * Carries the previous and new current row indices that NctsGrid reports through
 * CurrentRowChanged.
 */
using System;

namespace ZallaDor.Ncts.Klient.FrmEUR1
{
	public class RowChangedEventArgs : EventArgs
	{
		public readonly int OldIndex;
		public readonly int NewIndex;
		public RowChangedEventArgs(int OldIndex, int NewIndex)
		{
			this.OldIndex = OldIndex;
			this.NewIndex = NewIndex;
		}
	}
}
