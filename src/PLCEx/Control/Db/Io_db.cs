/*
 * Stores remark and explanation text for PLC IO points, keyed by address and enum type name, with
 * Chinese and English columns chosen by the current culture. Update finds the first matching row
 * and overwrites the active language's pair, or inserts a new row through Add. Remarks and Explain
 * read the same lookup back. Every repository call blocks on its task.
 */
using Kintai.Repositories;
using PLCEx.Control.Main;
using PLCEx.Data;
using static PLCEx.Data.PLC;
using System;
using System.Linq;
using System.Windows.Forms;

namespace PLCEx.Control.Db;

public class Io_db : Base_db<Io_row>
{
    /// <summary>
    /// 初始化 PLC IO数据库 数据类型
    /// </summary>
    public Io_db(string Name, byte ID) : base(Name, ID)
    {
    }
    public void Add(double Addr, string Type, string R_CN = "", string R_EN = "", string E_CN = "", string E_EN = "")
    {
        var c = new Io_row()
        {
            Addr = Addr,
            Type = Type,
            R_CN = R_CN,
            R_EN = R_EN,
            E_CN = E_CN,
            E_EN = E_EN,
        };
        // Wait blocks the caller until the insert finishes.
        _repository.InsertAsync(c).Wait();
    }
    public void Update(Enum Type, double Addr, string Remarks, string Explain)
    {
        var t = Type.ToString();
        // Takes page 0 with at most 50 matches sorted by address; since all matches share Addr,
        // only list[0] is changed and any duplicates stay as they are.
        var list = _repository.GetListAsync<Io_row>(c => c.Addr == Addr && c.Type == t, 0, 50, false).Result.Item1.OrderBy(c => c.Addr).ToList();
        if (Language.IsDefaultCulture)
        {
            // With no existing row, a new one is inserted with only the active language filled,
            // e.g. default culture gives R_CN = Remarks and R_EN = "".
            if (list.Count > 0)
            {
                list[0].R_CN = Remarks;
                list[0].E_CN = Explain;
                _repository.UpdateAsync(list[0]).Wait();
            }
            else Add(Addr, t, Remarks, "", Explain, "");
        }
        else
        {
            if (list.Count > 0)
            {
                list[0].R_EN = Remarks;
                list[0].E_EN = Explain;
                _repository.UpdateAsync(list[0]).Wait();
            }
            else Add(Addr, t, "", Remarks, "", Explain);
        }
    }
    public string Remarks(Enum Type, double Addr)
    {
        try
        {
            // Type.ToString() yields the enum member name, the same key Update stores in Type.
            var t = Type.ToString();
            var list = _repository.GetListAsync<Io_row>(c => c.Addr == Addr && c.Type == t, 0, 50, false).Result.Item1.OrderBy(c => c.Addr).ToList();
            if (list.Count > 0)
            {
                if (Language.IsDefaultCulture) return list[0].R_CN;
                else return list[0].R_EN;
            }
            return "";
        }
        catch (Exception ex)
        {
            // Any lookup failure is shown in a message box and treated as an empty remark.
            MessageBox.Show(ex.ToString());
            return "";
        }
    }
    public string Explain(Enum Type, double Addr)
    {
        try
        {
            var t = Type.ToString();
            var list = _repository.GetListAsync<Io_row>(c => c.Addr == Addr && c.Type == t, 0, 50, false).Result.Item1.OrderBy(c => c.Addr).ToList();
            if (list.Count > 0)
            {
                if (Language.IsDefaultCulture) return list[0].E_CN;
                else return list[0].E_EN;
            }
            return "";
        }
        catch (Exception ex)
        {
            // A failure here likewise returns an empty explanation after the message box.
            MessageBox.Show(ex.ToString());
            return "";
        }
    }
}
