using System;
using System.Collections.Generic;
using System.Windows;

namespace ProgrammingInteract
{
    /// <summary>
    /// The test page's rows as a grid of cells, one per keypad with its ID and battery voltage.
    /// </summary>
    public partial class BatteryGrid : Window
    {
        public BatteryGrid(List<Tuple<int, string, string>> rows)
        {
            InitializeComponent();
            cells.ItemsSource = rows;
        }
    }
}
