/*
 * Stores a per-language remark and explanation for each IO bit, keyed by its address and type
 * name. Update writes the culture-selected column pair of an existing row, or inserts a new row,
 * while Remarks and Explain read that same pair back. When the current culture is the default, the
 * CN columns are used, otherwise the EN columns. Every repository call is blocked on, so callers
 * wait for the database.
 */
using Kintai.DataBuses.ExtenSions;
using Kintai.DataBuses.RabbitMQ.Consumer.MessageExtensions;
using Kintai.Repository.FreeSql.Extenalsions;
using Kintai.Repository.FreeSql.Extenalsions.Builders;
using Kintai.Repository.Interface;
using PLCEx.SYTARIX;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace PLC.Control.Db
{
    public class Io_db : Base_db<Io_row>
    {
        public Io_db(string Name, byte ID) : base(Name, ID) { }

        /// <summary>
        /// Type is stored as given, so it must match the enum name that Update, Remarks and Explain
        /// produce from Bit_Type, or those lookups will not find the row.
        /// </summary>
        public void Add(double Addr, string Type, string R_CN = "", string R_EN = "", string E_CN = "", string E_EN = "")
        {
            Io_row Row = new Io_row
            {
                Addr = Addr,
                Type = Type,
                R_CN = R_CN,
                R_EN = R_EN,
                E_CN = E_CN,
                E_EN = E_EN,
            };

            _repository.InsertAsync(Row).GetAwaiter().GetResult();
        }

        public void Update(PLC.Data.PLC.Bit_Type Type,double Addr, string Remarks, string Explain)
        {
            // The enum's name becomes the stored Type text, so the row key is the pair of address
            // and type name.
            string TypeStr = Type.ToString();
            // Addresses are compared with exact double equality, so a lookup for 10.1 only finds a
            // row stored with exactly that value; if several rows match, the first one returned is
            // the one used.
            List<Io_row> Temp = _repository.GetListAsync<Io_row>(s => s.Addr == Addr&&s.Type==TypeStr).Result.Item1.OrderBy(s => s.Addr).ToList();

            if (PLC.Control.Main.Language.IsDefaultCulture)
            {
                if (Temp.Count > 0)
                {
                    Temp[0].R_CN = Remarks;
                    Temp[0].E_CN = Explain;
                    // The update is waited on, so a failure here is thrown to the caller.
                    _repository.UpdateAsync(Temp[0]).GetAwaiter().GetResult();
                }
                else
                {
                    // A new row gets only the CN pair, with the EN pair left empty until Update
                    // runs under another culture.
                    Add(Addr, TypeStr, Remarks, "", Explain, "");
                }
            }
            else
            {
                if (Temp.Count > 0)
                {
                    Temp[0].R_EN = Remarks;
                    Temp[0].E_EN = Explain;
                    _repository.UpdateAsync(Temp[0]).GetAwaiter().GetResult();
                }
                else
                {
                    // Mirrors the CN case: only R_EN and E_EN are filled, and R_CN and E_CN start
                    // empty.
                    Add(Addr, TypeStr, "", Remarks, "", Explain);
                }
            }

           
        }


        public string Remarks(PLC.Data.PLC.Bit_Type Type, double Addr)
        {
            try
            {
                string TypeStr = Type.ToString();
                List<Io_row> Temp = _repository.GetListAsync<Io_row>(s => s.Addr == Addr && s.Type == TypeStr).Result.Item1.OrderBy(s => s.Addr).ToList();
                // A missing row yields an empty string rather than null, so callers can display
                // the result directly.
                if (Temp.Count > 0)
                {
                    if (PLC.Control.Main.Language.IsDefaultCulture)
                    {
                        return Temp[0].R_CN;
                    }
                    else
                    {
                        return Temp[0].R_EN;
                    }
                }
                else
                {
                    return "";
                }
            }
            catch (Exception dt)
            {
                // Any query failure is shown in a message box and then treated like a missing row.
                MessageBox.Show(dt.ToString());
                return "";
            }
        }

        public string Explain(PLC.Data.PLC.Bit_Type Type, double Addr)
        {
            try
            {
                string TypeStr = Type.ToString();
                List<Io_row> Temp = _repository.GetListAsync<Io_row>(s => s.Addr == Addr && s.Type == TypeStr).Result.Item1.OrderBy(s => s.Addr).ToList();
                if (Temp.Count > 0)
                {
                    // Uses the same culture test as Update, so text written under one culture is
                    // read back only under that culture.
                    if (PLC.Control.Main.Language.IsDefaultCulture)
                    {
                        return Temp[0].E_CN;
                    }
                    else
                    {
                        return Temp[0].E_EN;
                    }
                }
                else
                {
                    return "";
                }
            }
            catch (Exception dt)
            {
                MessageBox.Show(dt.ToString());
                return "";
            }

        }
    }
}
