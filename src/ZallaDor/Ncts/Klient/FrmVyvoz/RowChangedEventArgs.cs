/*
 * Holds the old and new row indexes that NctsGrid reports in CurrentRowChanged.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System;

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
