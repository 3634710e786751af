/*
 * Holds three related lookups for WhatsApp messages. The first maps an event type and a language
 * to a template name. The second maps a template name to its body text, in which numbered tokens
 * such as {1} mark the slots for values. The third maps a template name to whether its text is
 * right-to-left. Template names are the only link between the tables. The fields are public,
 * static and not readonly, so they are shared across the whole process.
 */
using SolsaTo.Models.Enums;
using Tickets.Shared.Enums;

namespace Tickets.Shared.ConstantsAndLookups
{
    public class ServiceReminders
    {
        /// <summary>
        /// Covers only four event types, and the indexer throws KeyNotFoundException for any other
        /// event type or language. The first and second reminders use the same template for all
        /// three languages. For appointment confirmation, English maps to the Arabic template, so
        /// an English lookup returns appointment_confirmation_ar.
        /// </summary>
        public static Dictionary<TicketEventTypes, Dictionary<Languages, string>> InfobipWhatsAppTemplates = new Dictionary<TicketEventTypes, Dictionary<Languages, string>>()
        {
            {
                TicketEventTypes.SendFirstServiceReminder,
                new Dictionary<Languages, string>()
                {
                    {Languages.English, "service_reminder_ar_ku_new"},
                    {Languages.Arabic, "service_reminder_ar_ku_new"},
                    {Languages.Kurdish, "service_reminder_ar_ku_new"}
                }
            },
            {
                TicketEventTypes.SendSecondServiceReminder,
                new Dictionary<Languages, string>()
                {
                    {Languages.English, "service_reminder_ar_ku_new"},
                    {Languages.Arabic, "service_reminder_ar_ku_new"},
                    {Languages.Kurdish, "service_reminder_ar_ku_new"}
                }
            },
            {
                TicketEventTypes.SendServiceBookingConfirmation,
                new Dictionary<Languages, string>()
                {
                    {Languages.English, "servicereminderconfirmationeg"},
                    {Languages.Arabic, "servicereminderconfirmationara"},
                    {Languages.Kurdish, "servicereminderconfirmationkr"}
                }
            },
            {
                TicketEventTypes.SendAppointmentConfirmationMessage,
                new Dictionary<Languages, string>()
                {
                    {Languages.English, "appointment_confirmation_ar"},
                    {Languages.Arabic, "appointment_confirmation_ar"},
                    {Languages.Kurdish, "appointment_confirmation_ku"}
                }
            }

        };

        /// <summary>
        /// These are verbatim strings, so the line breaks and leading spaces inside the sr_mkt
        /// bodies are part of the message text. Tokens are numbered from 1, and the number of
        /// tokens varies by template. The sr_mkt and servicereminderconfirmation texts use {1} and
        /// {2}, and the appointment_confirmation texts use {1} to {3}. service_reminder_ar_ku_new
        /// uses eight tokens, {1} to {4} in its first half and {5} to {8} in its second half, so it
        /// needs eight values.
        /// </summary>
        public static Dictionary<string, string> InfobipWhatsAppTemplateContent = new Dictionary<string, string>()
        {
            {
                "sr_mkt_en_1",
                @"Hello {1} , this is SolsaTo Chatbot, reaching you on behalf of Selrozo {2}.

        Introducing WhatsApp Booking! Your satisfaction is our top priority, and we're always looking for ways to enhance your experience with us.

        With WhatsApp Booking, you can now schedule your service appointments with just a few taps on your phone. It's as easy as sending a message! No more waiting on hold or phone calls.

        Here's how it works:

        1- Book your next periodic maintenance by selecting the Book Now option

        2- Remind you to book a service later by selecting the Remind Me Later option

        3- Inform us if you sold your car, or if you already did the service by clicking on the More option
        "
            },
            {
                "sr_mkt_ar_1",
                @"مرحبًا {1}، هذا هو برنامج الدردشة الخاص بشركة velvato العراق، نتواصل معك بالنيابة عن velvato {2}

        نقدم لك ميزة الحجز عبر الواتساب! رضاك هو أولويتنا القصوى، ونحن نبحث دائمًا عن طرق لتعزيز تجربتك معنا.

        مع ميزة الحجز عبر الواتساب، يمكنك الآن حجز مواعيد الخدمة الخاصة بك ببضع الخطوات على هاتفك. الأمر سهل مثل إرسال رسالة!
        لا مزيد من الانتظار أو المكالمات الهاتفية.

        إليك كيف يعمل:

        1- قم بحجز الصيانة الدورية القادمة عبر اختيار احجز الآن

        2- تذكيرك بحجز الخدمة لاحقًا عبر اختيار
        ذكّرني لاحقًا

        3- أعلمنا إذا كنت قد بعت سيارتك أو قمت بصيانة
        سيارتك عبر اختيار المزيد
        "
            },
            {
                "sr_mkt_kr_1",
                @"سڵاو{1}، لە lansavio عێراق چاتبۆتەوە بەناوی {2} لەگەڵتانین.

        ناساندنی WhatsApp Booking! ڕەزامەندی ئێوە گرنگی سەرەکی ئێمیە وە ئێمە هەمیشە لە هەوڵداین بۆ دەستەبەرکردنی ڕێگەی باشتری پەرەپێدانی ئەزموونی ئێوە لەگەڵماندا.

        لە ڕێگەی WhatsApp Booking، ئێستا دەتوانیت وادەی خزمەتگوزارییەکەت لەڕێی مۆبایلەکەت تۆمار بکەیت. بەکارهێنانی هێندەی ناردنی نامەیەك ئاسانە! چیتر لەچاوەڕوانی پەیوەندی تەلەفۆنیدا نامێنیتەوە.

        بەم شێوازە کاردەکات:

        1- خزمەتگوزاری خولی چاکسازی داهاتوت تۆمار بکە بە دیاری کردنی هەڵبژاردەی تۆمارکردنی ڕاستەوخۆ.

        2- بە هەڵبژاردنی دواتر بیرم بخەرەوە دواتر بیرخەرەوەت پێدەگات کە خزمەتگوزاریەك تۆمار بکەیت.

        3- بە کرتەکردن لەسەر بژاردەی زیاتر ئاگادارمان بکەرەوە کە ئەگەر ئۆتۆمبێلەکەت فرۆشتوە، یان ئەگەر پێشتر خزمەتگوزارییەکەت تۆمار کردووە.
        "
            },
            {
                "sr_mkt_en_2",
                @"Your {1} # {2} is due for periodic maintenance service according to SolsaTo's standards.

        Please select the most appropriate choice:
        "
            },
            {
                "sr_mkt_ar_2",
                @"لقد حان موعد الخدمة الدورية لسيارتك {1} # {2} الموصى بها من velvato العراق.

        الرجاء تحديد الخيار الملائم:
        "
            },
            {
                "sr_mkt_kr_2",
                @"کاتی خزمەتگوزاری خولی چاکسازی ئۆتۆمبێلەکەت {1} # {2}هاتووە بە پێی ماوەی پێشنیار کراو لە لایەن lansavio عراق.

        تکایە بژاردەگونجاو هەڵبژێرە:
        "
            },
            {
                "servicereminderconfirmationeg",
                @"Your appointment has been confirmed and we are looking forward to seeing you at {1} on {2}😊."
            },
            {
                "servicereminderconfirmationara",
                @"تم تأكيد موعدك، نحن نتطلع لرؤيتك في {1} في {2}😊"
            },
            {
                "servicereminderconfirmationkr",
                @"وادەکەت پەسەند کرا بە خۆشحاڵییەوە چاوەڕوانت دەبین لە {1} لە بەرواری {2}😊."
            },
            {
                "appointment_confirmation_ar",
                @"مرحبًا {1}،

موعد خدمة سيارتك في velvato {2} محدد اليوم في الساعة {3}.

لتأكيد أو تغيير الموعد، يرجى تحديد أحد الخيارات أدناه:

(يرجى الملاحظة، أن تغيير الموعد قد يسبب تأخير في الحصول على موعد قريب.)"
            },
            {
                "appointment_confirmation_ku",
                @"بەڕێز {1}،
وادەی خزمەتگوزاری ئۆتۆمبێلەکەت ئەمڕۆیە لە lansavio {2} کاتژمێر {3}.
بۆ پەسەندکردنەوە یان گۆڕینی کاتەکەت، تکایە یەکێک لەمانەی خوارەوە هەڵبژێرە:
(تکایە ئاگاداربە، لەوانەیە وادەیەکی تر زۆر دوا بخرێت بەهۆی گۆڕینی کاتەکەتەوە.)"
            },
            {
                "service_reminder_ar_ku_new",
                @"مرحبًا {1}، هذا هو برنامج الدردشة الخاص بشركة velvato العراق، نتواصل معك بالنيابة عن velvato {2}، لقد حان موعد الصيانة الدورية لسيارتك {3} # {4} الموصى بها. يمكنك الآن حجز موعد الصيانة عبر الواتساب، للبدأ يرجى اختيار اللغة:

سڵاو {5}، ئەمە پرۆگرامی گفتو گۆی تایبەت بە lansavio عێراقە، ئێمە لە بری lansavio پەیوەندیت پێوە دەکەین{6} ئێستا کاتی خزمەتگوزاری چاککردنەوەی خولی ئۆتۆمبێلەکەت هاتووە. {7} # {8} ئێستا دەتوانیت لە ڕێگەی وەتساپ وادەی خولەکەت تۆماربکەیت، بۆ دەستپێکردن تکایە زمان هەڵبژێرە:"
            }
        };


        /// <summary>
        /// Has one entry for each of the twelve keys in InfobipWhatsAppTemplateContent. Only the
        /// three English bodies are marked false. A template added to the content table without a
        /// matching entry here has no direction flag.
        /// </summary>
        public static Dictionary<string, bool> RtlInfobipWhatsAppTemplates = new Dictionary<string, bool>() 
        {
            {"sr_mkt_en_1", false},
            {"sr_mkt_ar_1", true},
            {"sr_mkt_kr_1", true},
            {"sr_mkt_en_2", false},
            {"sr_mkt_ar_2", true},
            {"sr_mkt_kr_2", true},
            {"servicereminderconfirmationeg", false},
            {"servicereminderconfirmationara", true},
            {"servicereminderconfirmationkr", true},
            {"service_reminder_ar_ku_new", true},
            {"appointment_confirmation_ar", true},
            {"appointment_confirmation_ku", true}
        };
    }
}
