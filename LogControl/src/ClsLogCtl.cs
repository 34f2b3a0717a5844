/*
 * Appends tab-separated log lines to the file at LogPath and reads them back filtered. Every
 * public write method goes through LogWriteLogic, which first calls SuperviseLogGene to create the
 * file or rotate it into numbered backups once it grows past MaxLogSize, then formats one
 * seven-field line. LogSearch splits each line at the same fixed field positions the writer uses,
 * so the two must change together. Failures are reported through Common.Errmsg,
 * Common.SetLastError and a false result instead of being thrown. LogPath and UserID are shared
 * static state and should be set before any call.
 */
namespace LogControl;
using CommonControl;
using FileIOControl;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// ログ操作制御クラス
/// </summary>
public static class ClsLogCtl
{
  /// <summary>
  /// ログデータ
  /// </summary>
  public class LogData
  {
    public Int32  Lgex { get; set; }            // ログ拡張
    public Int32  Ctyp { get; set; }            // 操作種別
    /// <summary>
    /// Written as 0x plus eight hex digits, so CD_NONE (-1) appears as 0xFFFFFFFF and reads back as
    /// -1.
    /// </summary>
    public Int32  Code { get; set; }            // コード番号
    /// <summary>
    /// The yyyyMMddHHmmss digits parsed as a number, so a larger value is a later time.
    /// </summary>
    public Int64  Date { get; set; }            // 記録日
    public String User { get; set; }            // 操作ユーザ
    public String Mesg { get; set; }            // メッセージ
    public String Detl { get; set; }            // 明細情報
  }

  // ログ拡張定数
  private const Int32 CD_NONE = -1;             // コード番号非対象

  private const Char SP_TAB   = '\t';           // 区切文字(タブ)
  private const Int32 LG_INFORMATION = 1;       // 情報
  private const Int32 LG_WARNING     = 2;       // 警告
  private const Int32 LG_ERROR       = 3;       // エラー
  private const Int32 LG_OPERATION   = 10;      // 操作
  private const Int32 LG_OTHER       = 99;      // その他

  private const Int32 CT_USER   = 1;            // ユーザ
  private const Int32 CT_SYSTEM = 2;            // システム
  public const Int32 CT_LOGIN  = 3;             // ログイン
  public const Int32 CT_STCHG  = 4;             // 出力先変更
  /// <summary>
  /// CT_ADD through CT_PDFOUT are the only kinds LogSearch can return; skey index i selects
  /// stbl[i], so skey[0] means CT_ADD and skey[4] means CT_PDFOUT.
  /// </summary>
  public const Int32 CT_ADD    = 5;             // 追加
  public const Int32 CT_UPDATE = 6;             // 更新
  public const Int32 CT_DELETE = 7;             // 削除
  public const Int32 CT_REFER  = 8;             // 参照
  public const Int32 CT_PDFOUT = 9;             // PDF出力
  public const Int32 CT_LOGOUT = 10;            // ログアウト
  private const Int32 CT_OTHER = 99;            // その他
  
  // ログ操作種別配列
  private static readonly Int32[] stbl = { CT_ADD, CT_UPDATE, CT_DELETE, CT_REFER, CT_PDFOUT };

  /// <summary>
  /// 保存最大ファイルサイズ(既定値1GB)
  /// </summary>
  public static Int64 MaxLogSize { get; set; } = 1 << 30;

  /// <summary>
  /// 最大世代番号(0の場合は退避世代なし)
  /// </summary>
  public static Int32 MaxGene { get; set; } = 0;

  /// <summary>
  /// ログ出力先
  /// </summary>
  public static String LogPath { get; set; } = "";

  /// <summary>
  /// ユーザＩＤ
  /// </summary>
  public static String UserID { get; set; } = "";

  /// <summary>
  /// ファイルサイズ取得
  /// </summary>
  /// <param name="filesize">ファイルサイズ</param>
  /// <returns>true=成功 false=失敗</returns>
  private static Boolean GetFsize(out Int64 filesize)
  {
    Boolean rslt = false;
    filesize = 0;

    try
    {
      //ファイルサイズ取得
      FileInfo f = new FileInfo(LogPath);
      // On any failure filesize stays 0 and false is returned with the error recorded in Common.
      filesize = f.Length;

      rslt = true;
    }
    catch (Exception e)
    {
      Common.Errmsg = e.Message;
      Common.SetLastError();
    }
    return rslt;
  }
  /// <summary>
  /// ログファイル世代管理
  /// </summary>
  /// <returns>true=成功 false=失敗</returns>
  public static Boolean SuperviseLogGene()
  {
    Boolean rslt = false;
    Int64 fsz;

    try
    {
      //未作成の場合は空ファイル作成
      if(!File.Exists(LogPath))
      {
        // Close releases the handle from File.Create so the later copy and write can open the
        // file.
        File.Create(LogPath).Close();
      }

      //ファイルサイズ取得
      if (!GetFsize(out fsz))
      {
        return rslt;
      }

      //ファイルサイズ超の場合は世代管理を行う
      if (fsz > MaxLogSize)
      {
        //世代を順にシフト
        for (Int32 i = MaxGene; i >= 0; i--)
        {
          // Walks from the oldest slot down so each backup is copied one slot up before it is
          // overwritten: with MaxGene 2, .bk02 goes to .bk03, .bk01 to .bk02, then the live log to
          // .bk01; with MaxGene 0 only .bk01 is written.
          String oldp = LogPath + ".bk";
          String newp = oldp + i.ToString("00");
          oldp = oldp + (i + 1).ToString("00");

          if(i > 0)
          {
            if(File.Exists(newp))
            {
              File.Copy(newp, oldp, true);
            }
            continue;
          }
          newp = LogPath;
          File.Copy(newp, oldp, true);
        }
        // Recreating empties the live log. The size test is strictly greater-than and runs before
        // each write, so the file can pass MaxLogSize by one line before the next write rotates
        // it.
        File.Create(LogPath).Close();
      }
      rslt = true;
    }
    catch (Exception e)
    {
      Common.Errmsg = e.Message;
      Common.SetLastError();
    }
    return rslt;
  }

  /// <summary>
  /// ログ記録
  /// </summary>
  /// <param name="msg">メッセージ</param>
  /// <returns>true=成功 false=失敗</returns>
  public static Boolean LogWrite(String msg)
  {
    return LogWriteLogic(LG_INFORMATION, CT_USER, CD_NONE, msg);
  }

  /// <summary>
  /// ログ記録(警告)
  /// </summary>
  /// <param name="msg">メッセージ</param>
  /// <returns></returns>
  public static Boolean LogWriteWrn(String msg)
  {
    return LogWriteLogic(LG_WARNING, CT_USER, CD_NONE, msg);
  }

  /// <summary>
  /// ログ記録(エラー)
  /// </summary>
  /// <param name="msg">メッセージ</param>
  /// <param name="code">固有コード</param>
  /// <returns></returns>
  public static Boolean LogWriteErr(String msg, Int32 code = CD_NONE)
  {
    // A code other than CD_NONE marks the entry as a system error.
    Int32 kind = ((code == CD_NONE)? CT_USER: CT_SYSTEM);

    return LogWriteLogic(LG_ERROR, kind, code, msg);
  }

  /// <summary>
  /// ログ記録(操作－システムコード)
  /// </summary>
  /// <param name="key">検索キー</param>
  /// <param name="addstr">付加文字</param>
  /// <returns>true=成功 false=失敗</returns>
  public static Boolean LogWriteOpe(UInt16 key, String addstr = "")
  {
    // Common builds the message text from key and addstr, which GetLastErrorMesssage then reads
    // back, so these two calls must stay in this order.
    Common.SetLastError(key, addstr);
    return LogWriteLogic(LG_OPERATION, CT_USER, CD_NONE, Common.GetLastErrorMesssage());
  }
  
  /// <summary>
  /// ログ記録(操作－ユーザコード)
  /// </summary>
  /// <param name="ct">操作区分</param>
  /// <param name="name">操作対象名称</param>
  /// <param name="item">操作対象項目</param>
  /// <param name="bef">変更前</param>
  /// <param name="ofile">出力ファイル</param>
  /// <returns>true=成功 false=失敗</returns>
  public static Boolean LogWriteOpe(Int32 ct, String name="", String item="", 
                                    String bef="", String ofile="")
  {
    // Labels are added only to non-empty values; its and bfs together form the detail field.
    String its = item.Length>0? Common.TIT_ITEM + item: item;
    String bfs = bef.Length >0? Common.TIT_BEFR + bef : bef;

    switch (ct)
    {
      case CT_ADD:
      case CT_UPDATE:
      case CT_REFER:
        // The message key is the kind minus two, e.g. CT_ADD 5 gives key 3 and CT_REFER 8 gives
        // key 6, with name as the added text.
        Common.SetLastError((UInt16)(ct -2), name);
        break;

      case CT_DELETE:
        Common.SetLastError((UInt16)(ct -2), name);
        // For a delete the before value is labelled as an output file instead.
        bfs = bfs.Replace(Common.TIT_BEFR, Common.TIT_OFILE);
        break;

      case CT_PDFOUT:
        Common.SetLastError((UInt16)(ct - 2), name);
        // bef becomes the key part and the ofile label is always appended, even when ofile is
        // empty.
        bfs = $"{Common.TIT_KEY}{bef}{Common.TIT_COMA}{Common.TIT_OFILE}{ofile}";
        break;

      default:
        // Other kinds, such as CT_LOGIN 3 giving key 1 and CT_LOGOUT 10 giving key 8, get no added
        // text.
        Common.SetLastError((UInt16)(ct -2), "");
        break;
    }

    return LogWriteLogic(LG_OPERATION, ct, CD_NONE, Common.GetLastErrorMesssage(), its + bfs);
  }

  /// <summary>
  /// ログ記録(処理ロジック)
  /// </summary>
  /// <param name="lg">ログ拡張</param>
  /// <param name="ct">操作種別</param>
  /// <param name="cd">コード番号</param>
  /// <param name="msg">メッセージ</param>
  /// <param name="dtl">明細情報</param>
  /// <returns>true=成功 false=失敗</returns>
  private static Boolean LogWriteLogic(Int32 lg, Int32 ct, Int32 cd, String msg, String dtl="")
  {
    // Fields are lg, ct, 0x plus cd in eight hex digits, the current time as yyyyMMddHHmmss,
    // UserID, msg and dtl, in that order; LogWriteErr("x", 5) starts with 3, 2 and 0x00000005. msg
    // and dtl must hold no tab, or LogSearch reads shifted fields.
    Boolean rslt = false;
    String[] logs = new String[1];
    
    //ログファイルの管理処理
    if(!SuperviseLogGene())
    {
      // A failed size check or rotation means nothing is written.
      return rslt;
    }

    //日付取得
    DateTime dt = DateTime.Now;

    //ログ情報作成
    logs[0] = $"{lg}{SP_TAB}{ct}{SP_TAB}0x{cd.ToString("X8")}{SP_TAB}" +
              $"{dt.ToString("yyyyMMddHHmmss")}{SP_TAB}{UserID}{SP_TAB}" +
              $"{msg}{SP_TAB}{dtl}";

    //ログファイル記録
    return ClsBaseFileIO.WriteTxt(LogPath, logs,true);
  }

  /// <summary>
  /// ログ検索
  /// </summary>
  /// <param name="ldat">ログ検索データ</param>
  /// <param name="skey">検索キー</param>
  /// <param name="kh_kubun">個認/法人区分</param>
  /// <returns></returns>
  public static Boolean LogSearch(HashSet<ClsLogCtl.LogData> ldat, Boolean[] skey, Int32 kh_kubun)
  {
    Boolean rslt = false;
    Int32 cnt = 0;

    Boolean extr = false;

    // Emptied first, so after a failure ldat holds only the entries read before the exception.
    ldat.Clear();

    try
    {
      //ログ読み込み
      foreach (String p in File.ReadLines(LogPath, Encoding.GetEncoding("shift_jis")))         // 文字コード：Shift-JIS
      {
        // A line with fewer than seven fields or a non-numeric field throws and ends the search
        // with false.
        String[] w = p.Split(SP_TAB);
        extr = false;

        //操作区分判定
        for (Int32 i = 0; i < skey.Length; i++)
        {
          // A line is kept when its kind equals stbl[i] for any selected index i.
          if (skey[i] && (Convert.ToInt32(w[1]) == stbl[i]))
          {
            extr = true;
            break;
          }
        }
        if (!extr)
        {
          continue;
        }

        //個認・法人区分判定
        if (kh_kubun != Common.KBF_KANJ)
        {
          // Common.KBF_KANJ switches this filter off; otherwise the second comma-separated item of
          // the detail field must equal kh_kubun.
          if (Convert.ToInt32(w[6].Split(Common.SP_COMA)[1]) != kh_kubun)
          {
            extr = false;
          }
        }
        if (!extr)
        {
          continue;
        }

        //ログ情報作成
        LogData li = new ();

        li.Lgex = Convert.ToInt32(w[0]);
        li.Ctyp = Convert.ToInt32(w[1]);
        // Base 16 accepts the 0x prefix and reads FFFFFFFF back as -1.
        li.Code = Convert.ToInt32(w[2], 16);
        li.Date = Int64.Parse(w[3]);
        li.User = w[4];
        li.Mesg = w[5];
        li.Detl = w[6];

        // LogData keeps reference equality, so every entry is added even when its text repeats an
        // earlier one.
        ldat.Add(li);
        cnt++;
        //表示限界を超えた場合は終了
        if (cnt >= Common.MAX_DSPLN)
        {
          // Lines are read in file order from the live file only, so the result is the first
          // MAX_DSPLN matches; backups are not searched.
          break;
        }
      }
      rslt = true;
    }
    catch (Exception e)
    {
      Common.Errmsg = e.Message;
      Common.SetLastError();
    }
    return rslt;
  }
}
