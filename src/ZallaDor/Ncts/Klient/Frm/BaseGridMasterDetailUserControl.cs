using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.Frm
{
    /// <summary>
    /// <see cref="EventArgs"/> for events triggered by
    /// changes to a specific item in <see cref="BaseGridUserControl{T}"/>.
    /// </summary>
    /// <typeparam name="T">Item type.</typeparam>
    public class ItemChangedEventArgs<T> : EventArgs
    {
        /// <summary>
        /// The item that changed. When IsDeleted is true it refers to an item that has been
        /// removed.
        /// </summary>
        public T Item { get; }
        public bool IsDeleted { get; }

        public ItemChangedEventArgs(T item, bool isDeleted = false)
        {
            Item = item;
            IsDeleted = isDeleted;
        }
    }

    /// <summary>
    /// Universal M/D container over a draggable splitter.
    /// </summary>
    public abstract class BaseGridMasterDetailUserControl<TMaster, TDetail> : XtraUserControl
        where TMaster : class
    {
        /// <summary>
        /// Dělicí kontejner mezi master a detail gridem.
        /// </summary>
        private readonly SplitContainerControl _splitContainer;

        /// <summary>
        /// Vytvoří master control; volá se z konstruktoru.
        /// </summary>
        protected abstract BaseGridUserControl<TMaster> CreateMasterControl();

        /// <summary>
        /// Vytvoří detail control; volá se z konstruktoru.
        /// </summary>
        protected abstract BaseGridUserControl<TDetail> CreateDetailControl();

        /// <summary>
        /// Vrací kolekci detail položek pro vybraný master item.
        /// </summary>
        protected abstract IList<TDetail> GetDetailCollection(TMaster master);

        public BaseGridUserControl<TMaster> MasterControl { get; }
        public BaseGridUserControl<TDetail> DetailControl { get; }

        public Orientation SplitOrientation
        {
            get => _splitContainer.Horizontal
                ? Orientation.Horizontal
                : Orientation.Vertical;
            set
            {
                // Changing the axis changes which dimension the percentage refers to, so the pixel
                // position is recomputed right away.
                _splitContainer.Horizontal = value == Orientation.Horizontal;
                ApplyMasterSizePercent();
            }
        }

        /// <summary>
        /// Výchozí orientace dělení: Vertical (Master|Detail vedle sebe).
        /// Potomci mohou přepsat pro Horizontal (Master nad Detail).
        /// </summary>
        protected virtual Orientation DefaultSplitOrientation => Orientation.Vertical;

        private double _masterSizePercent = 50;

        public double MasterSizePercent
        {
            get => _masterSizePercent;
            set
            {
                // Clamped to 0–100, so the splitter position never goes outside the panel.
                _masterSizePercent = Math.Max(0, Math.Min(100, value));
                ApplyMasterSizePercent();
            }
        }

        protected virtual double DefaultMasterSizePercent => 50;

        /// <summary>
        /// Převede <see cref="_masterSizePercent"/> na pixelovou pozici SplitterPosition.
        /// Při šířce/výšce = 0 (panel se ještě nevykreslil) tiše přeskakuje — vyvoláme ho
        /// přes Resize handler po prvním reálném layoutu.
        /// </summary>
        private void ApplyMasterSizePercent()
        {
            int total = _splitContainer.Horizontal
                ? _splitContainer.ClientSize.Width
                : _splitContainer.ClientSize.Height;
            // Before the first layout the client size can be 0. Skipping here keeps a zero
            // position from overwriting the ratio, and the Resize handler applies it once a real
            // size exists.
            if (total <= 0)
            {
                return;
            }
            // Converts the percentage to pixels along the split axis. For example, a width of 800
            // at 30 % puts the splitter at 240.
            _splitContainer.SplitterPosition = (int)Math.Round(total * _masterSizePercent / 100.0);
        }

        protected BaseGridMasterDetailUserControl()
        {
            // The abstract factories are called from the base constructor, before any derived
            // constructor body runs. Overrides must not depend on fields set in a derived
            // constructor.
            MasterControl = CreateMasterControl();
            DetailControl = CreateDetailControl();

            _splitContainer = new SplitContainerControl
            {
                Dock = DockStyle.Fill,
                ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True
            };

            // Both grids fill their split panels, so the splitter alone decides their sizes.
            MasterControl.Dock = DockStyle.Fill;
            DetailControl.Dock = DockStyle.Fill;

            _splitContainer.Panel1.Controls.Add(MasterControl);
            _splitContainer.Panel2.Controls.Add(DetailControl);
            Controls.Add(_splitContainer);

            // Nastavit orientaci a poměr až po vložení splitteru do controlu.
            SplitOrientation = DefaultSplitOrientation;
            // The percentage is applied after the orientation, so it is measured along the final
            // axis.
            MasterSizePercent = DefaultMasterSizePercent;

            // Po každé změně velikosti přepočítat pozici splitteru.
            _splitContainer.Resize += (s, e) => ApplyMasterSizePercent();

            MasterControl.SelectedItemChanged += MasterControl_SelectedItemChanged;
            MasterControl.ItemHasChanged += MasterControl_ItemHasChanged;
            // Initial sync. With nothing selected yet, the detail grid starts empty and disabled.
            UpdateDetail();
        }

        private void MasterControl_SelectedItemChanged(object sender, EventArgs e)
        {
            UpdateDetail();
        }

        private void MasterControl_ItemHasChanged(object sender, ItemChangedEventArgs<TMaster> e)
        {
            UpdateDetail();
        }

        /// <summary>
        /// Keeps the detail grid in step with the master selection. It runs on every selection
        /// change and every master item change.
        /// </summary>
        protected void UpdateDetail()
        {
            TMaster master = MasterControl.SelectedItem;
            // With no master selected, the detail grid gets an empty list and is disabled rather
            // than keeping stale rows.
            if (master == null)
            {
                DetailControl.SetDataSource(new List<TDetail>());
                DetailControl.ContentEnabled = false;
                return;
            }
            var collection = GetDetailCollection(master);
            // A List is passed through as is. Any other IList is copied, and a null collection
            // becomes an empty list, so SetDataSource never receives null.
            DetailControl.SetDataSource(collection is List<TDetail> l
                ? l
                : new List<TDetail>(collection ?? new List<TDetail>()));
            DetailControl.ContentEnabled = true;
            DetailControl.RefreshButtons();
        }
    }
}
