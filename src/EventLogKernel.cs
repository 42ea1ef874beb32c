/*
 * Finds the most recent system boot time from the System event log. GetLastBootTime asks
 * GetEventlog for kernel-general event 12 records from the last seven days. It takes the newest
 * record's XML, strips namespaces and reads the StartTime data field. With no matching event it
 * returns DateTime.MaxValue, which the boot-time check treats as failing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ZenvaRel
{
    /// <summary>
    /// イベントログ取得クラス
    /// </summary>
    internal class EventLogKernel
    {
        /// <summary>
        /// システムイベントログを指定条件で取得する
        /// </summary>
        /// <param name="queryStr">イベントログとれる条件式</param>
        /// <returns></returns>
        private List<EventRecord> GetEventlog(string queryStr)
        {
            var eventList = new List<EventRecord>();

            // The query string is an XPath filter applied to the System log by name.
            var logQuery = new EventLogQuery("System", PathType.LogName, queryStr);
            using (var logReader = new EventLogReader(logQuery))
            {
                // ReadEvent returns null when no more events match, which ends the loop.
                for (var eventdetail = logReader.ReadEvent(); eventdetail != null; eventdetail = logReader.ReadEvent())
                {
                    eventList.Add(eventdetail);
                }
            }

            return eventList;
        }

        /// <summary>
        /// 指定の XML ノード名(ReadFlag)の値を取得する
        /// </summary>
        /// <param name="xml">取得対象内容</param>
        /// <param name="name">ReadFlag</param>
        /// <returns></returns>
        private object ReadXml(string xml, string name)
        {
            // XMLドキュメントを文字列から作成する
            XElement root = XElement.Load(new StringReader(xml));

            root.Elements();

            using (XmlReader reader = new XmlTextReader(new StringReader(xml)))
            {
                // XMLを順に読み込み
                while (reader.Read())
                {
                    // <ReadFlag>が見つかったら
                    if (reader.Name == name)
                    {
                        // <ReadFlag>の値を取得する
                        return reader.ReadString();
                    }
                }

                // <ReadFlag>が見つからなかった場合
                return "";
            }
        }

        /// <summary>
        /// 最後のブートアップ時刻を返す
        /// </summary>
        /// <returns></returns>
        public DateTime GetLastBootTime()
        {
            var eventList = GetEventlog(
                                        "*[System[Provider[@Name='Microsoft-Windows-Kernel-General'] " 
                                        + "and (EventID=12) " 
                                        + "and TimeCreated[timediff(@SystemTime) <= 604800000]]]");
            if (eventList.Count() > 0)
            {
                // Records without a TimeCreated value are dropped, and the newest remaining record
                // is chosen.
                var xmlStr = eventList.Where(x => x.TimeCreated != null).OrderByDescending(x => x.TimeCreated).First().ToXml();

                // フラグレス + スリープから起動した条件が取れる
                XElement xEle = XElement.Load(new StringReader(xmlStr));
                foreach (var el in xEle.Descendants())
                {
                    // Event XML uses a default namespace, and renaming each element to its local
                    // name lets the plain XPath below match Data elements.
                    el.Name = el.Name.LocalName;
                }
                var element = xEle.XPathSelectElement("//Data[@Name='StartTime']");

                // DateTime.Parse converts the StartTime field's text to a DateTime for comparison
                // with the current time.
                return DateTime.Parse(element.Value);
            }

            return System.DateTime.MaxValue;

        }
    }
}
