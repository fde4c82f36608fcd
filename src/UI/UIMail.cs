/*
 * Holds one mail for the mailbox screen, built from either of two InstPlayerMailbox record types
 * that are mapped the same way. GetMail reads a stored mail from StaticData.mail_data by id.
 * AskMail sends a CSGetMail request over HTTP with AskMailCallback as its handler. The callback
 * loads the returned mail boxes and attachments into StaticData and, if a MailBox object is in the
 * scene, refreshes it.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using System;




namespace UI
{
    public class UIMail
    {
        /// <summary>
        /// 邮件编号
        /// </summary>
        public int mailId;

        /// <summary>
        /// 是否系统邮件
        /// </summary>
        public bool isSys;

        /// <summary>
        /// 接受者ID
        /// </summary>
        public int recvId;

        /// <summary>
        /// 发送者ID
        /// </summary>
        public int sendId;

        /// <summary>
        /// 发送者姓名
        /// </summary>
        public string sendName;

        /// <summary>
        /// 邮件日期(yyyy.MM.dd)
        /// </summary>
        public string mailDate;

        /// <summary>
        /// 邮件标题
        /// </summary>
        public string mailTitle;

        /// <summary>
        /// 邮件内容
        /// </summary>
        public string mailText;

        /// <summary>
        /// 附件
        /// </summary>
        public List<UIAnnex> mailAnnexes = new List<UIAnnex>();

        /// <summary>
        /// 已经领取附件
        /// </summary>
        public bool mailIsGet;

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool mailIsDel;

        /// <summary>
        /// 是否阅读
        /// </summary>
        public bool mailIsRead;

        /// <summary>
        /// 邮件描述
        /// </summary>
        public string mailDesc;

        /// <summary>
        /// 邮件类型
        /// </summary>
        public int mailType;

        /// <summary>
        /// 构造一个邮件信息
        /// </summary>
        /// <param name="mail"></param>
        public UIMail(Com.Cyvenex.H1.DbModel.InstPlayerMailbox mail)
        {
            // The long ids are narrowed to int by the casts, and PId is read through Value, which
            // throws if it has no value.
            mailId = (int)mail.PMId;
            isSys = mail.IsSystem;
            recvId = (int)mail.PId.Value;
            sendId = (int)mail.SendPid;
            sendName = mail.SendName;
            mailTitle = mail.MailTitle;
            mailText = mail.MailContent;
            // Each of the three flags is true only when its state string is exactly "0"; any other
            // value, including null, gives false.
            mailIsGet = mail.GetState == "0";
            mailIsDel = mail.DelState == "0";
            mailIsRead = mail.ReadState == "0";
            mailDesc = mail.Version;
            // int.Parse throws if MailType is not an integer string.
            mailType = int.Parse(mail.MailType);

            // The send time goes through Java2CSTime, and the date is year, month and day joined
            // by dots without zero padding, so a single-digit month or day stays one digit.
            DateTime dt = ServerTimerTool.Java2CSTime(mail.SendTIme);
            mailDate = dt.Year + "." + dt.Month + "." + dt.Day;
        }

        /// <summary>
        /// 构造一个邮件信息
        /// </summary>
        /// <param name="mail"></param>
        public UIMail(Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailbox mail)
        {
            // Same mapping as the other constructor, except that PId is cast directly rather than
            // read through Value.
            mailId = (int)mail.PMId;
            isSys = mail.IsSystem;
            recvId = (int)mail.PId;
            sendId = (int)mail.SendPid;
            sendName = mail.SendName;
            mailTitle = mail.MailTitle;
            mailText = mail.MailContent;
            mailIsGet = mail.GetState == "0";
            mailIsDel = mail.DelState == "0";
            mailIsRead = mail.ReadState == "0";
            mailDesc = mail.Version;
            mailType = int.Parse(mail.MailType);

            DateTime dt = ServerTimerTool.Java2CSTime(mail.SendTIme);
            mailDate = dt.Year + "." + dt.Month + "." + dt.Day;
        }

        /// <summary>
        /// 获取一个邮件信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static UIMail GetMail(int id)
        {
            // The indexer throws if the id is not in mail_data.
            return StaticData.mail_data[id];
        }

        /// <summary>
        /// 请求邮件列表
        /// </summary>
        public static void AskMail(object args)
        {
            CSGetMail mail = new CSGetMail();

            // AskMailCallback receives the reply to this request.
            NetManager.Instance.SendHttp(10070, mail, AskMailCallback, true);
        }

        /// <summary>
        /// 邮件请求返回
        /// </summary>
        /// <param name="packet"></param>
        /// <param name="success"></param>
        public static void AskMailCallback(Packet packet, bool success)
        {
            SCGetMail mail = (SCGetMail)packet.PBody;

            // Mail records are loaded before attachments, and both are loaded before the view
            // refresh so the refresh reads the new data.
            StaticData.InitMail(mail.mailBoxs);
            StaticData.InitMailAnnex(mail.accessorys);

            // GameObject.Find returns null when no active object is named MailBox; the data is
            // then stored without refreshing any view.
            GameObject go = GameObject.Find("MailBox");
            if (go != null)
                go.GetComponent<MailBox>().Reflush();
        }
    }

}
