/*
 * Holds one chat line and renders it as a two-span formatted string: the sender name, then the
 * text, colored by message type. The color fields can be changed before format is read.
 */
using System;
using Xamarin.Forms;
namespace DORBEREL.App.Live.LiveModel
{
    public class IMMessageModel
    {
        public string showName { get; set; }
        public string text { get; set; }
        public string fromID { get; set; }
        public Color nameColor = Color.Green;
        public Color contentColor = Color.White;
        public Color systemColor = Color.Gold;
        public Color exitColor = Color.Gray;
        /// <summary>
        /// Builds a new FormattedString on each read. By default the name is green and the text
        /// white; ExitRoom makes both gray, and SystemMessage makes both gold.
        /// </summary>
        public FormattedString format
        {
            get{
                var formatStr = new FormattedString();
                Span nameSpan = new Span
                {
                    Text = showName,
                    ForegroundColor = nameColor
                };
                // The two leading spaces separate the text from the name in the rendered line.
                Span contenSpan = new Span
                {
                    Text = "  " + text,
                    ForegroundColor = contentColor
                };

                if(type == ELiveMessageType.ExitRoom)
                {
                    nameSpan.ForegroundColor = exitColor;
                    contenSpan.ForegroundColor = exitColor;
                }
                else if(type==ELiveMessageType.SystemMessage)
                {
                    nameSpan.ForegroundColor = systemColor;
                    contenSpan.ForegroundColor = systemColor;
                }
                formatStr.Spans.Add(nameSpan);
                formatStr.Spans.Add(contenSpan);
                return formatStr;
            }
        }
        public ELiveMessageType type = ELiveMessageType.NewMessage;
    }
}
