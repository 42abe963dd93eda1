/*
 * Declares plain value types that pair ask and bid as prices, window handles and strings, plus an
 * enum of thread kinds.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TradeMonitor
{
    struct currentPrices { public decimal Bid; public decimal Ask; }
    struct valueHandle { public IntPtr askHandle; public IntPtr bidHandle; }
    struct valueMap { public string ask; public string bid; }

    enum threadType { TCP, Saxo, Lmax, startLmax, Memory, Rithmic, CQG }// Добавлено для CQG
}
