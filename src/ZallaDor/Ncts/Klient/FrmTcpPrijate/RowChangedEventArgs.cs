/*
 * Carries the previous and new current row indexes, filled by NctsGrid when the current row
 * changes.
 */
using System;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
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
