/*
 * Writes translated UI labels. Each label has a static string array, and each public method passes
 * one Text, that array and a language number to escribir, which picks the entry at number minus
 * one. The Text fields belong to pausa, controlador or edificios and are reached through their
 * shared instances, so those must be awake before a method here runs. The three building methods
 * choose their array with a switch on a building code, so several codes can share one array and
 * unknown codes give null. Nothing is cached: each call writes again, and a call in another
 * language replaces the earlier text.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every label of the game in the 21 languages of the language menu, in the order of its buttons:
/// 1 English, 2 Spanish, 3 German, 4 Simplified Chinese, 5 Japanese, 6 French, 7 Korean, 8 Italian,
/// 9 Dutch, 10 Russian, 11 Portuguese, 12 Traditional Chinese, 13 Persian, 14 Vietnamese, 15 Arabic,
/// 16 Norwegian, 17 Turkish, 18 Indonesian, 19 Malay, 20 Finnish, 21 Hindi. Each method writes its
/// label in the language numerodeidioma into the Text that the scripts hold for it; language 0 (none
/// chosen yet) leaves the label as it is.
/// </summary>
public class textos : MonoBehaviour
{
    /// <summary>
    /// Set by the first textos to wake. The tables are static, so any instance would read the same
    /// strings.
    /// </summary>
    public static textos instancia;

    // One array per label, indexed by language number - 1.
    static readonly string[] puntuacionmaximatextos =
    {
        "High score", "Puntuación máxima", "Höchstpunktzahl", "最高分", "ハイスコア",
        "Meilleur score", "최고 점수", "Punteggio massimo", "Topscore", "Лучший счёт",
        "Pontuação máxima", "最高分", "بالاترین امتیاز", "Điểm cao nhất", "أعلى نتيجة",
        "Beste poengsum", "En yüksek skor", "Skor tertinggi", "Skor tertinggi", "Paras tulos",
        "सर्वोच्च स्कोर"
    };
    /// <summary>
    /// Feeds record. With 21 entries, idioma 1 writes "Record" and idioma 21 writes the last entry;
    /// idioma 22 is past Length and leaves the label as it was. The 1st and 9th entries match, as
    /// do the 17th and 18th.
    /// </summary>
    static readonly string[] recordtextos =
    {
        "Record", "Récord", "Rekord", "纪录", "記録", "Record personnel", "기록", "Primato",
        "Record", "Рекорд", "Recorde", "紀錄", "رکورد", "Kỷ lục", "الرقم القياسي", "Rekord",
        "Rekor", "Rekor", "Rekod", "Ennätys", "रिकॉर्ड"
    };
    /// <summary>
    /// Feeds nivel, which writes the bare word into pausa.nivel. This class adds no number to it.
    /// </summary>
    static readonly string[] niveltextos =
    {
        "Level", "Nivel", "Stufe", "等级", "レベル", "Niveau", "레벨", "Livello", "Niveau",
        "Уровень", "Nível", "等級", "سطح", "Cấp độ", "المستوى", "Nivå", "Seviye", "Tingkat",
        "Tahap", "Taso", "स्तर"
    };
    /// <summary>
    /// Feeds abrirhuevos. That method writes into pausa.textoabrirhuevos, a field whose name
    /// differs from the method's.
    /// </summary>
    static readonly string[] abrirhuevostextos =
    {
        "Open eggs", "Abrir huevos", "Eier öffnen", "开蛋", "タマゴを開ける", "Ouvrir des œufs",
        "알 열기", "Apri uova", "Eieren openen", "Открыть яйца", "Abrir ovos", "開蛋",
        "باز کردن تخم‌ها", "Mở trứng", "افتح البيض", "Åpne egg", "Yumurtaları aç", "Buka telur",
        "Buka telur", "Avaa munia", "अंडे खोलें"
    };
    /// <summary>
    /// Feeds tuperfil, whose target field is pausa.miperfil. For idioma 5 it writes the fifth
    /// entry, at index 4.
    /// </summary>
    static readonly string[] tuperfiltextos =
    {
        "Your profile", "Tu perfil", "Dein Profil", "个人资料", "プロフィール", "Ton profil",
        "내 프로필", "Il tuo profilo", "Jouw profiel", "Твой профиль", "Seu perfil", "個人資料",
        "پروفایل شما", "Hồ sơ của bạn", "ملفك الشخصي", "Din profil", "Profilin", "Profilmu",
        "Profil anda", "Profiilisi", "आपकी प्रोफ़ाइल"
    };
    /// <summary>
    /// Feeds idiomas, the label of the language menu itself. It changes language along with the
    /// rest.
    /// </summary>
    static readonly string[] idiomastextos =
    {
        "Languages", "Idiomas", "Sprachen", "语言", "言語", "Langues", "언어", "Lingue", "Talen",
        "Языки", "Idiomas", "語言", "زبان‌ها", "Ngôn ngữ", "اللغات", "Språk", "Diller", "Bahasa",
        "Bahasa", "Kielet", "भाषाएँ"
    };
    /// <summary>
    /// Feeds continuar, which writes pausa.continuartext. Like every table here, it is read only
    /// through escribir, which does the range check.
    /// </summary>
    static readonly string[] continuartextos =
    {
        "Continue", "Continuar", "Weiter", "继续", "続ける", "Reprendre", "계속하기", "Continua",
        "Doorgaan", "Продолжить", "Continuar", "繼續", "ادامه", "Tiếp tục", "متابعة", "Fortsett",
        "Devam et", "Lanjutkan", "Teruskan", "Jatka", "जारी रखें"
    };
    /// <summary>
    /// Feeds this class's sonido method. That method writes pausa.sonidotext and does not call the
    /// sonido script.
    /// </summary>
    static readonly string[] sonidotextos =
    {
        "Sound", "Sonido", "Ton", "声音", "サウンド", "Son", "사운드", "Audio", "Geluid", "Звук",
        "Som", "聲音", "صدا", "Âm thanh", "الصوت", "Lyd", "Ses", "Suara", "Bunyi", "Ääni", "ध्वनि"
    };
    /// <summary>
    /// Feeds masajustes. The strings are written as given, with no shortening, however long the
    /// entry for a language is.
    /// </summary>
    static readonly string[] masajustestextos =
    {
        "More settings", "Más ajustes", "Weitere Einstellungen", "更多设置", "その他の設定",
        "Plus de réglages", "기타 설정", "Altre impostazioni", "Meer instellingen",
        "Другие настройки", "Mais configurações", "更多設定", "تنظیمات بیشتر", "Cài đặt khác",
        "المزيد من الإعدادات", "Flere innstillinger", "Diğer ayarlar", "Pengaturan lainnya",
        "Lagi tetapan", "Lisää asetuksia", "और सेटिंग्स"
    };
    /// <summary>
    /// Feeds reiniciartext, which writes pausa.reiniciartext. For example, idioma 10 takes index 9.
    /// </summary>
    static readonly string[] reiniciartexttextos =
    {
        "Restart", "Reiniciar", "Neustart", "重新开始", "リスタート", "Recommencer", "다시 시작",
        "Ricomincia", "Opnieuw starten", "Начать заново", "Reiniciar", "重新開始", "شروع دوباره",
        "Bắt đầu lại", "إعادة البدء", "Start på nytt", "Yeniden başlat", "Mulai ulang",
        "Mula semula", "Aloita alusta", "फिर से शुरू करें"
    };
    /// <summary>
    /// Feeds tienda, the shop label in pausa.tienda. The shop item labels have their own arrays
    /// further down.
    /// </summary>
    static readonly string[] tiendatextos =
    {
        "Shop", "Tienda", "Laden", "商店", "ショップ", "Boutique", "상점", "Negozio", "Winkel",
        "Магазин", "Loja", "商店", "فروشگاه", "Cửa hàng", "المتجر", "Butikk", "Mağaza", "Toko",
        "Kedai", "Kauppa", "दुकान"
    };
    /// <summary>
    /// Feeds notificacionestext. The 4th, 5th and 12th entries are the same string, and each keeps
    /// its slot so that the languages after them stay aligned.
    /// </summary>
    static readonly string[] notificacionestexttextos =
    {
        "Notifications", "Notificaciones", "Benachrichtigungen", "通知", "通知", "Alertes", "알림",
        "Notifiche", "Meldingen", "Уведомления", "Notificações", "通知", "اعلان‌ها", "Thông báo",
        "الإشعارات", "Varsler", "Bildirimler", "Notifikasi", "Pemberitahuan", "Ilmoitukset",
        "सूचनाएँ"
    };
    /// <summary>
    /// Feeds musicatext. It is indexed by the same language number as efectostexttextos, so the two
    /// labels always switch together when both methods are called.
    /// </summary>
    static readonly string[] musicatexttextos =
    {
        "Music", "Música", "Musik", "音乐", "音楽", "Musique", "음악", "Musica", "Muziek", "Музыка",
        "Música", "音樂", "موسیقی", "Nhạc", "الموسيقى", "Musikk", "Müzik", "Musik", "Muzik",
        "Musiikki", "संगीत"
    };
    /// <summary>
    /// Feeds efectostext, which writes pausa.efectostext.
    /// </summary>
    static readonly string[] efectostexttextos =
    {
        "Effects", "Efectos", "Effekte", "音效", "効果音", "Effets", "효과음", "Effetti",
        "Effecten", "Эффекты", "Efeitos", "音效", "افکت‌ها", "Hiệu ứng", "المؤثرات", "Effekter",
        "Efektler", "Efek", "Kesan bunyi", "Tehosteet", "ध्वनि प्रभाव"
    };
    /// <summary>
    /// Feeds terminosycondiciones. Only the label text lives here.
    /// </summary>
    static readonly string[] terminosycondicionestextos =
    {
        "Terms and conditions", "Términos y condiciones", "Nutzungsbedingungen", "条款与条件",
        "利用規約", "Conditions générales", "이용약관", "Termini e condizioni",
        "Algemene voorwaarden", "Условия использования", "Termos e condições", "條款與細則",
        "شرایط و ضوابط", "Điều khoản và điều kiện", "الشروط والأحكام", "Vilkår og betingelser",
        "Şartlar ve koşullar", "Syarat dan ketentuan", "Terma dan syarat", "Käyttöehdot",
        "नियम और शर्तें"
    };
    /// <summary>
    /// Feeds politicadeprivacidad, which writes pausa.politicadeprivacidad.
    /// </summary>
    static readonly string[] politicadeprivacidadtextos =
    {
        "Privacy policy", "Política de privacidad", "Datenschutzerklärung", "隐私政策",
        "プライバシーポリシー", "Politique de confidentialité", "개인정보 처리방침",
        "Informativa sulla privacy", "Privacybeleid", "Политика конфиденциальности",
        "Política de privacidade", "隱私權政策", "سیاست حفظ حریم خصوصی",
        "Chính sách quyền riêng tư", "سياسة الخصوصية", "Personvernerklæring", "Gizlilik politikası",
        "Kebijakan privasi", "Dasar privasi", "Tietosuojakäytäntö", "गोपनीयता नीति"
    };
    /// <summary>
    /// Feeds creditostext. The 18th and 19th entries are equal but both must stay.
    /// </summary>
    static readonly string[] creditostexttextos =
    {
        "Credits", "Créditos", "Mitwirkende", "制作人员", "クレジット", "Crédits", "크레딧",
        "Crediti", "Credits", "Авторы", "Créditos", "製作群", "سازندگان", "Nhóm phát triển",
        "فريق العمل", "Medvirkende", "Emeği geçenler", "Kredit", "Kredit", "Tekijät", "श्रेय"
    };
    /// <summary>
    /// Feeds monedastiendatext, the coin item label in pausa.
    /// </summary>
    static readonly string[] monedastiendatexttextos =
    {
        "Coins", "Monedas", "Münzen", "金币", "コイン", "Pièces", "코인", "Monete", "Munten",
        "Монеты", "Moedas", "金幣", "سکه‌ها", "Xu", "العملات", "Mynter", "Altın", "Koin", "Syiling",
        "Kolikot", "सिक्के"
    };
    /// <summary>
    /// Feeds gemastiendatext. The 18th and 19th entries are equal.
    /// </summary>
    static readonly string[] gemastiendatexttextos =
    {
        "Gems", "Gemas", "Edelsteine", "宝石", "ジェム", "Gemmes", "보석", "Gemme", "Edelstenen",
        "Кристаллы", "Gemas", "寶石", "جواهرها", "Ngọc", "الجواهر", "Edelsteiner", "Mücevherler",
        "Permata", "Permata", "Jalokivet", "रत्न"
    };
    /// <summary>
    /// Feeds botiquinestiendatext, which writes pausa.botiquinestiendatext.
    /// </summary>
    static readonly string[] botiquinestiendatexttextos =
    {
        "Medkits", "Botiquines", "Verbandskästen", "医疗包", "救急キット", "Trousses de soin",
        "구급상자", "Kit medici", "EHBO-kits", "Аптечки", "Kits médicos", "醫療包",
        "کیت‌های درمانی", "Hộp cứu thương", "حقائب الإسعاف", "Førstehjelpsskrin", "Sağlık kitleri",
        "Kotak P3K", "Kit perubatan", "Ensiapupakkaukset", "चिकित्सा किट"
    };
    /// <summary>
    /// Feeds huevostiendatext. Entries 4 and 12 match, as do 18 and 19, and all four keep their own
    /// slots.
    /// </summary>
    static readonly string[] huevostiendatexttextos =
    {
        "Eggs", "Huevos", "Eier", "蛋", "タマゴ", "Œufs", "알", "Uova", "Eieren", "Яйца", "Ovos",
        "蛋", "تخم‌ها", "Trứng", "البيض", "Egg", "Yumurtalar", "Telur", "Telur", "Munat", "अंडे"
    };
    /// <summary>
    /// Feeds solopuedeshacerunacompratext, which writes pausa.solopuedeshacerunacompra. This class
    /// only supplies the sentence and enforces no purchase limit.
    /// </summary>
    static readonly string[] solopuedeshacerunacompratexttextos =
    {
        "You can only make one purchase per game", "Solo puedes hacer una compra por partida",
        "Du kannst nur einen Kauf pro Spiel tätigen", "每局游戏只能购买一次",
        "購入は1ゲームにつき1回までです", "Tu ne peux faire qu'un achat par partie",
        "게임당 한 번만 구매할 수 있습니다", "Puoi fare un solo acquisto per partita",
        "Je kunt maar één aankoop per potje doen", "Можно совершить только одну покупку за игру",
        "Você só pode fazer uma compra por partida", "每場遊戲只能購買一次",
        "در هر بازی فقط یک بار می‌توانید خرید کنید", "Bạn chỉ có thể mua một lần mỗi lượt chơi",
        "يمكنك الشراء مرة واحدة فقط في كل جولة", "Du kan bare gjøre ett kjøp per spill",
        "Her oyunda yalnızca bir satın alma yapabilirsin",
        "Kamu hanya bisa membeli satu kali per permainan",
        "Anda hanya boleh membuat satu pembelian bagi setiap permainan",
        "Voit tehdä vain yhden oston pelikertaa kohden",
        "आप हर गेम में केवल एक बार खरीदारी कर सकते हैं"
    };
    /// <summary>
    /// Feeds imagenrecursostext. The 30 is typed into every string, so a different interval means
    /// editing each entry.
    /// </summary>
    static readonly string[] imagenrecursostexttextos =
    {
        "Resources are produced every 30 minutes of play",
        "Los recursos se producen cada 30 minutos de juego",
        "Ressourcen werden alle 30 Spielminuten produziert", "每游玩30分钟产出一次资源",
        "資源はプレイ時間30分ごとに生産されます",
        "Les ressources sont produites toutes les 30 minutes de jeu",
        "자원은 플레이 시간 30분마다 생산됩니다",
        "Le risorse vengono prodotte ogni 30 minuti di gioco",
        "Grondstoffen worden elke 30 minuten speeltijd geproduceerd",
        "Ресурсы производятся каждые 30 минут игры",
        "Os recursos são produzidos a cada 30 minutos de jogo", "每遊玩30分鐘產出一次資源",
        "منابع هر 30 دقیقه بازی تولید می‌شوند", "Tài nguyên được sản xuất sau mỗi 30 phút chơi",
        "يتم إنتاج الموارد كل 30 دقيقة من اللعب",
        "Ressurser produseres hvert 30. minutt du spiller",
        "Kaynaklar her 30 dakikalık oyunda üretilir",
        "Sumber daya dihasilkan setiap 30 menit bermain",
        "Sumber dihasilkan setiap 30 minit permainan",
        "Resursseja tuotetaan 30 minuutin peliajan välein",
        "खेलने के हर 30 मिनट में संसाधन बनते हैं"
    };
    /// <summary>
    /// Feeds concualquiercomprenotext, the first table whose Text lives on controlador rather than
    /// on pausa.
    /// </summary>
    static readonly string[] concualquiercomprenotexttextos =
    {
        "With any purchase, no more ads", "Con cualquier compra, adiós a los anuncios",
        "Mit jedem Kauf keine Werbung mehr", "任意购买即可去除广告",
        "いずれかの購入で広告が表示されなくなります", "Avec n'importe quel achat, fini les pubs",
        "아무 상품이나 구매하면 광고가 사라집니다", "Con qualsiasi acquisto, niente più pubblicità",
        "Bij elke aankoop geen advertenties meer", "Любая покупка отключает рекламу",
        "Com qualquer compra, chega de anúncios", "任一購買即可移除廣告",
        "با هر خریدی، دیگر خبری از تبلیغات نیست", "Mua bất kỳ gói nào để tắt quảng cáo",
        "مع أي عملية شراء، لا مزيد من الإعلانات", "Ethvert kjøp fjerner all reklame",
        "Herhangi bir satın alımla reklamlar kalkar", "Beli apa saja, langsung bebas iklan",
        "Dengan sebarang pembelian, tiada lagi iklan", "Mikä tahansa osto poistaa mainokset",
        "किसी भी खरीदारी के साथ, अब कोई विज्ञापन नहीं"
    };
    /// <summary>
    /// Feeds videopublicitariotext. It supplies only the label; no ad handling happens in this
    /// class.
    /// </summary>
    static readonly string[] videopublicitariotexttextos =
    {
        "Watch a video and get a reward", "Mira un vídeo y consigue una recompensa",
        "Sieh dir ein Video an und erhalte eine Belohnung", "观看视频领取奖励",
        "動画を見て報酬をゲット", "Regarde une vidéo et gagne une récompense",
        "동영상 보고 보상 받기", "Guarda un video e ottieni una ricompensa",
        "Bekijk een video en krijg een beloning", "Посмотри видео и получи награду",
        "Assista a um vídeo e ganhe uma recompensa", "觀看影片領取獎勵",
        "یک ویدیو ببینید و جایزه بگیرید", "Xem video để nhận thưởng", "شاهد فيديو واحصل على مكافأة",
        "Se en video og få en belønning", "Video izle, ödül kazan",
        "Tonton video dan dapatkan hadiah", "Tonton video dan dapatkan ganjaran",
        "Katso video ja saa palkinto", "वीडियो देखें और इनाम पाएँ"
    };
    /// <summary>
    /// Feeds tiendaaux, which writes controlador.tiendaaux.
    /// </summary>
    static readonly string[] tiendaauxtextos =
    {
        "Buy eggs in the shop", "Compra huevos en la tienda", "Kaufe Eier im Laden",
        "前往商店购买蛋", "ショップでタマゴを購入", "Achète des œufs à la boutique",
        "상점에서 알 구매하기", "Compra uova nel negozio", "Koop eieren in de winkel",
        "Купи яйца в магазине", "Compre ovos na loja", "前往商店購買蛋", "از فروشگاه تخم بخرید",
        "Mua trứng trong cửa hàng", "اشترِ البيض من المتجر", "Kjøp egg i butikken",
        "Mağazadan yumurta satın al", "Beli telur di toko", "Beli telur di kedai",
        "Osta munia kaupasta", "दुकान से अंडे खरीदें"
    };
    /// <summary>
    /// Feeds tocalosbordesaux. Its topic overlaps tutotext2textos, but the two labels are separate
    /// fields set by separate calls.
    /// </summary>
    static readonly string[] tocalosbordesauxtextos =
    {
        "Touch the edges to score points", "Toca los bordes para sumar puntos",
        "Berühre die Ränder, um Punkte zu erzielen", "触碰边缘即可得分", "端に触れて得点しよう",
        "Touche les bords pour marquer des points", "가장자리를 터치해 점수를 얻으세요",
        "Tocca i bordi per fare punti", "Raak de randen aan om punten te scoren",
        "Касайся краёв, чтобы набирать очки", "Toque nas bordas para marcar pontos",
        "觸碰邊緣即可得分", "برای امتیاز گرفتن، لبه‌ها را لمس کنید",
        "Chạm vào các cạnh để ghi điểm", "المس الحواف لتحصل على النقاط",
        "Rør kantene for å få poeng", "Puan kazanmak için kenarlara dokun",
        "Sentuh tepi untuk mencetak poin", "Sentuh tepi untuk mendapat mata",
        "Kosketa reunoja saadaksesi pisteitä", "अंक पाने के लिए किनारों को छुएँ"
    };
    /// <summary>
    /// Feeds jugarotravez, whose target is controlador.jugarotraveztext. Entries 4 and 12 are
    /// equal.
    /// </summary>
    static readonly string[] jugarotraveztextos =
    {
        "Play again", "Jugar otra vez", "Nochmal spielen", "再玩一次", "もう一度プレイ", "Rejouer",
        "다시 플레이", "Gioca ancora", "Opnieuw spelen", "Играть снова", "Jogar de novo",
        "再玩一次", "بازی دوباره", "Chơi lại", "العب مجددًا", "Spill igjen", "Tekrar oyna",
        "Main lagi", "Main semula", "Pelaa uudelleen", "फिर से खेलें"
    };
    /// <summary>
    /// Feeds minutosdejuego, the first table whose Text lives on edificios. The phrase holds no
    /// number, and this class writes the phrase alone.
    /// </summary>
    static readonly string[] minutosdejuegotextos =
    {
        "minutes of play", "minutos de juego", "Spielminuten", "分钟游戏时间", "分のプレイ",
        "minutes de jeu", "분 플레이", "minuti di gioco", "minuten speeltijd", "минут игры",
        "minutos de jogo", "分鐘遊戲時間", "دقیقه بازی", "phút chơi", "دقيقة من اللعب",
        "minutter spilletid", "dakikalık oyun", "menit bermain", "minit permainan",
        "minuuttia peliaikaa", "मिनट का खेल"
    };
    /// <summary>
    /// Feeds volver, which writes edificios.volver. The 18th and 19th entries are equal.
    /// </summary>
    static readonly string[] volvertextos =
    {
        "Back", "Volver", "Zurück", "返回", "戻る", "Retour", "뒤로", "Indietro", "Terug", "Назад",
        "Voltar", "返回", "بازگشت", "Quay lại", "رجوع", "Tilbake", "Geri", "Kembali", "Kembali",
        "Takaisin", "वापस"
    };
    /// <summary>
    /// Feeds desbloqueas. The phrase goes into the Text on its own, with nothing appended here.
    /// </summary>
    static readonly string[] desbloqueastextos =
    {
        "You unlock", "Desbloqueas", "Du schaltest frei", "可解锁", "アンロック", "Tu débloques",
        "잠금 해제", "Sblocchi", "Je ontgrendelt", "Ты открываешь", "Você desbloqueia", "可解鎖",
        "باز می‌کنید", "Bạn mở khóa", "ستفتح", "Du låser opp", "Kilidini açtıkların",
        "Kamu membuka", "Anda membuka", "Avaat", "आप अनलॉक करेंगे"
    };
    /// <summary>
    /// Building name that nombreedificios writes for code 2 into edificios.nombreedificiotext.
    /// </summary>
    static readonly string[] nombrecastillotextos =
    {
        "Castle", "Castillo", "Burg", "城堡", "城", "Château", "성", "Castello", "Kasteel", "Замок",
        "Castelo", "城堡", "قلعه", "Lâu đài", "القلعة", "Slott", "Kale", "Kastil", "Istana",
        "Linna", "किला"
    };
    /// <summary>
    /// Name for codes 3 and 26. Both codes show the same string.
    /// </summary>
    static readonly string[] nombregemastextos =
    {
        "Gem mine", "Mina de gemas", "Edelsteinmine", "宝石矿", "ジェム鉱山", "Mine de gemmes",
        "보석 광산", "Miniera di gemme", "Edelsteenmijn", "Шахта кристаллов", "Mina de gemas",
        "寶石礦場", "معدن جواهر", "Mỏ ngọc", "منجم الجواهر", "Edelsteingruve", "Mücevher madeni",
        "Tambang permata", "Lombong permata", "Jalokivikaivos", "रत्न खदान"
    };
    /// <summary>
    /// Name for codes 13 and 36.
    /// </summary>
    static readonly string[] nombrehospitaltextos =
    {
        "Hospital", "Enfermería", "Lazarett", "医院", "病院", "Hôpital", "병원", "Ospedale",
        "Ziekenhuis", "Больница", "Enfermaria", "醫院", "بیمارستان", "Bệnh viện", "المستشفى",
        "Sykehus", "Hastane", "Rumah sakit", "Hospital", "Sairaala", "अस्पताल"
    };
    /// <summary>
    /// Name for codes 4 and 32.
    /// </summary>
    static readonly string[] nombremonedastextos =
    {
        "Mint", "Casa de la moneda", "Münzprägerei", "造币厂", "造幣所", "Hôtel des monnaies",
        "조폐소", "Zecca", "Munthuis", "Монетный двор", "Casa da Moeda", "造幣廠", "ضرابخانه",
        "Xưởng đúc xu", "دار سك العملة", "Myntverk", "Darphane", "Percetakan koin",
        "Kilang syiling", "Rahapaja", "टकसाल"
    };
    /// <summary>
    /// Name for code 11, which has no second code.
    /// </summary>
    static readonly string[] nombrehuevostextos =
    {
        "Hatchery", "Criadero", "Brutstätte", "孵化场", "孵化場", "Couvoir", "부화장", "Incubatoio",
        "Broederij", "Инкубатор", "Chocadeira", "孵化場", "جوجه‌کشی", "Trại ấp trứng", "المفقس",
        "Klekkeri", "Kuluçkahane", "Penetasan telur", "Tempat penetasan", "Hautomo", "हैचरी"
    };
    /// <summary>
    /// Name for code 6. Each of the three shops has its own name table, unlike their shared
    /// description.
    /// </summary>
    static readonly string[] nombretiendatierratextos =
    {
        "Earth shop", "Tienda de la tierra", "Erdladen", "大地商店", "大地のショップ",
        "Boutique terrestre", "대지 상점", "Negozio della terra", "Aardewinkel", "Земной магазин",
        "Loja da terra", "大地商店", "فروشگاه زمین", "Cửa hàng mặt đất", "متجر الأرض", "Jordbutikk",
        "Dünya mağazası", "Toko bumi", "Kedai bumi", "Maan kauppa", "धरती की दुकान"
    };
    /// <summary>
    /// Name for code 31.
    /// </summary>
    static readonly string[] nombretiendainfiernotextos =
    {
        "Hell shop", "Tienda del infierno", "Höllenladen", "地狱商店", "地獄のショップ",
        "Boutique infernale", "지옥 상점", "Negozio dell'inferno", "Helwinkel", "Адский магазин",
        "Loja do inferno", "地獄商店", "فروشگاه جهنم", "Cửa hàng địa ngục", "متجر الجحيم",
        "Helvetesbutikk", "Cehennem mağazası", "Toko neraka", "Kedai neraka", "Helvetin kauppa",
        "नरक की दुकान"
    };
    /// <summary>
    /// Name for code 25.
    /// </summary>
    static readonly string[] nombretiendacielotextos =
    {
        "Sky shop", "Tienda del cielo", "Himmelsladen", "天空商店", "天空のショップ",
        "Boutique céleste", "하늘 상점", "Negozio del cielo", "Hemelwinkel", "Небесный магазин",
        "Loja do céu", "天空商店", "فروشگاه آسمان", "Cửa hàng bầu trời", "متجر السماء",
        "Himmelbutikk", "Gökyüzü mağazası", "Toko langit", "Kedai langit", "Taivaan kauppa",
        "आकाश की दुकान"
    };
    /// <summary>
    /// Description that disoprotext writes for code 2 into edificios.disopro.
    /// </summary>
    static readonly string[] disocastillotextos =
    {
        "Raises the maximum level of your other buildings.",
        "Aumenta el nivel máximo de tus otros edificios.",
        "Erhöht die Maximalstufe deiner anderen Gebäude.", "提升其他建筑的等级上限。",
        "ほかの建物の最大レベルを上げます。", "Augmente le niveau maximal de tes autres bâtiments.",
        "다른 건물의 최대 레벨을 올립니다.", "Aumenta il livello massimo degli altri edifici.",
        "Verhoogt het maximale niveau van je andere gebouwen.",
        "Повышает максимальный уровень других твоих зданий.",
        "Aumenta o nível máximo dos seus outros edifícios.", "提升其他建築的等級上限。",
        "حداکثر سطح ساختمان‌های دیگر شما را بالا می‌برد.",
        "Tăng cấp tối đa của các công trình khác.", "يرفع المستوى الأقصى لمبانيك الأخرى.",
        "Øker maksnivået for de andre bygningene dine.",
        "Diğer binalarının maksimum seviyesini yükseltir.",
        "Menaikkan tingkat maksimum bangunanmu yang lain.",
        "Menaikkan tahap maksimum bangunan anda yang lain.",
        "Nostaa muiden rakennustesi enimmäistasoa.", "आपकी अन्य इमारतों का अधिकतम स्तर बढ़ाता है।"
    };
    /// <summary>
    /// Description for codes 3 and 26. As in the other production tables, the interval is part of
    /// each string.
    /// </summary>
    static readonly string[] disogemastextos =
    {
        "Produces gems every 30 minutes of play.", "Produce gemas cada 30 minutos de juego.",
        "Produziert alle 30 Spielminuten Edelsteine.", "每游玩30分钟产出宝石。",
        "プレイ時間30分ごとにジェムを生産します。",
        "Produit des gemmes toutes les 30 minutes de jeu.",
        "플레이 시간 30분마다 보석을 생산합니다.", "Produce gemme ogni 30 minuti di gioco.",
        "Produceert elke 30 minuten speeltijd edelstenen.",
        "Производит кристаллы каждые 30 минут игры.", "Produz gemas a cada 30 minutos de jogo.",
        "每遊玩30分鐘產出寶石。", "هر 30 دقیقه بازی جواهر تولید می‌کند.",
        "Sản xuất ngọc sau mỗi 30 phút chơi.", "ينتج الجواهر كل 30 دقيقة من اللعب.",
        "Produserer edelsteiner hvert 30. minutt du spiller.",
        "Her 30 dakikalık oyunda mücevher üretir.", "Menghasilkan permata setiap 30 menit bermain.",
        "Menghasilkan permata setiap 30 minit permainan.",
        "Tuottaa jalokiviä 30 minuutin peliajan välein.", "खेलने के हर 30 मिनट में रत्न बनाती है।"
    };
    /// <summary>
    /// Description for codes 13 and 36.
    /// </summary>
    static readonly string[] disohospitaltextos =
    {
        "Produces medkits (extra lives) every 30 minutes of play.",
        "Produce botiquines (vidas extra) cada 30 minutos de juego.",
        "Produziert alle 30 Spielminuten Verbandskästen (Extraleben).",
        "每游玩30分钟产出医疗包（额外生命）。",
        "プレイ時間30分ごとに救急キット（追加ライフ）を生産します。",
        "Produit des trousses de soin (vies supplémentaires) toutes les 30 minutes de jeu.",
        "플레이 시간 30분마다 구급상자(추가 생명)를 생산합니다.",
        "Produce kit medici (vite extra) ogni 30 minuti di gioco.",
        "Produceert elke 30 minuten speeltijd EHBO-kits (extra levens).",
        "Производит аптечки (дополнительные жизни) каждые 30 минут игры.",
        "Produz kits médicos (vidas extras) a cada 30 minutos de jogo.",
        "每遊玩30分鐘產出醫療包（額外生命）。",
        "هر 30 دقیقه بازی کیت درمانی (جان اضافه) تولید می‌کند.",
        "Sản xuất hộp cứu thương (mạng phụ) sau mỗi 30 phút chơi.",
        "ينتج حقائب الإسعاف (أرواح إضافية) كل 30 دقيقة من اللعب.",
        "Produserer førstehjelpsskrin (ekstra liv) hvert 30. minutt du spiller.",
        "Her 30 dakikalık oyunda sağlık kiti (ekstra can) üretir.",
        "Menghasilkan kotak P3K (nyawa ekstra) setiap 30 menit bermain.",
        "Menghasilkan kit perubatan (nyawa tambahan) setiap 30 minit permainan.",
        "Tuottaa ensiapupakkauksia (lisäelämiä) 30 minuutin peliajan välein.",
        "खेलने के हर 30 मिनट में चिकित्सा किट (अतिरिक्त जानें) बनाता है।"
    };
    /// <summary>
    /// Description for codes 4 and 32.
    /// </summary>
    static readonly string[] disomonedastextos =
    {
        "Produces coins every 30 minutes of play.", "Produce monedas cada 30 minutos de juego.",
        "Produziert alle 30 Spielminuten Münzen.", "每游玩30分钟产出金币。",
        "プレイ時間30分ごとにコインを生産します。",
        "Produit des pièces toutes les 30 minutes de jeu.",
        "플레이 시간 30분마다 코인을 생산합니다.", "Produce monete ogni 30 minuti di gioco.",
        "Produceert elke 30 minuten speeltijd munten.", "Производит монеты каждые 30 минут игры.",
        "Produz moedas a cada 30 minutos de jogo.", "每遊玩30分鐘產出金幣。",
        "هر 30 دقیقه بازی سکه تولید می‌کند.", "Sản xuất xu sau mỗi 30 phút chơi.",
        "تنتج العملات كل 30 دقيقة من اللعب.", "Produserer mynter hvert 30. minutt du spiller.",
        "Her 30 dakikalık oyunda altın üretir.", "Menghasilkan koin setiap 30 menit bermain.",
        "Menghasilkan syiling setiap 30 minit permainan.",
        "Tuottaa kolikoita 30 minuutin peliajan välein.",
        "खेलने के हर 30 मिनट में सिक्के बनाती है।"
    };
    /// <summary>
    /// Description for code 11.
    /// </summary>
    static readonly string[] disohuevostextos =
    {
        "Produces eggs every 30 minutes of play.", "Produce huevos cada 30 minutos de juego.",
        "Produziert alle 30 Spielminuten Eier.", "每游玩30分钟产出蛋。",
        "プレイ時間30分ごとにタマゴを生産します。",
        "Produit des œufs toutes les 30 minutes de jeu.", "플레이 시간 30분마다 알을 생산합니다.",
        "Produce uova ogni 30 minuti di gioco.", "Produceert elke 30 minuten speeltijd eieren.",
        "Производит яйца каждые 30 минут игры.", "Produz ovos a cada 30 minutos de jogo.",
        "每遊玩30分鐘產出蛋。", "هر 30 دقیقه بازی تخم تولید می‌کند.",
        "Sản xuất trứng sau mỗi 30 phút chơi.", "ينتج البيض كل 30 دقيقة من اللعب.",
        "Produserer egg hvert 30. minutt du spiller.", "Her 30 dakikalık oyunda yumurta üretir.",
        "Menghasilkan telur setiap 30 menit bermain.",
        "Menghasilkan telur setiap 30 minit permainan.",
        "Tuottaa munia 30 minuutin peliajan välein.", "खेलने के हर 30 मिनट में अंडे बनाती है।"
    };
    /// <summary>
    /// One description shared by the shop codes 6, 31 and 25, so all three shops show identical
    /// text.
    /// </summary>
    static readonly string[] disotiendatextos =
    {
        "Upgrade it to unlock new dragons.", "Mejórala para desbloquear nuevos dragones.",
        "Verbessere ihn, um neue Drachen freizuschalten.", "升级即可解锁新的龙。",
        "強化すると新しいドラゴンがアンロックされます。",
        "Améliore-la pour débloquer de nouveaux dragons.",
        "업그레이드하면 새로운 드래곤이 잠금 해제됩니다.", "Miglioralo per sbloccare nuovi draghi.",
        "Verbeter hem om nieuwe draken vrij te spelen.",
        "Улучши его, чтобы открыть новых драконов.", "Melhore-a para desbloquear novos dragões.",
        "升級即可解鎖新的龍。", "آن را ارتقا دهید تا اژدهاهای جدید باز شوند.",
        "Nâng cấp để mở khóa rồng mới.", "طوّره لفتح تنانين جديدة.",
        "Oppgrader den for å låse opp nye drager.",
        "Yeni ejderhaların kilidini açmak için yükselt.", "Tingkatkan untuk membuka naga baru.",
        "Naik tarafkannya untuk membuka naga baharu.", "Päivitä se avataksesi uusia lohikäärmeitä.",
        "नए ड्रैगन अनलॉक करने के लिए इसे अपग्रेड करें।"
    };
    /// <summary>
    /// Production label that textovalorprotext uses for codes 2, 6, 31 and 25, the buildings with
    /// no resource-specific label.
    /// </summary>
    static readonly string[] valorgeneraltextos =
    {
        "Production", "Producción", "Produktion", "产量", "生産量", "Rendement", "생산량",
        "Produzione", "Productie", "Производство", "Produção", "產量", "تولید", "Sản lượng",
        "الإنتاج", "Produksjon", "Üretim", "Produksi", "Pengeluaran", "Tuotanto", "उत्पादन"
    };
    /// <summary>
    /// Production label for codes 3 and 26, written into edificios.textovalorpro.
    /// </summary>
    static readonly string[] valorgemastextos =
    {
        "Gem production", "Producción de gemas", "Edelsteinproduktion", "宝石产量", "ジェム生産量",
        "Production de gemmes", "보석 생산량", "Produzione di gemme", "Edelsteenproductie",
        "Производство кристаллов", "Produção de gemas", "寶石產量", "تولید جواهر", "Sản lượng ngọc",
        "إنتاج الجواهر", "Edelsteinproduksjon", "Mücevher üretimi", "Produksi permata",
        "Pengeluaran permata", "Jalokivien tuotanto", "रत्न उत्पादन"
    };
    /// <summary>
    /// Production label for codes 13 and 36.
    /// </summary>
    static readonly string[] valorbotiquinestextos =
    {
        "Medkit production", "Producción de botiquines", "Verbandskastenproduktion", "医疗包产量",
        "救急キット生産量", "Production de trousses de soin", "구급상자 생산량",
        "Produzione di kit medici", "EHBO-kitproductie", "Производство аптечек",
        "Produção de kits médicos", "醫療包產量", "تولید کیت درمانی", "Sản lượng hộp cứu thương",
        "إنتاج حقائب الإسعاف", "Produksjon av førstehjelpsskrin", "Sağlık kiti üretimi",
        "Produksi kotak P3K", "Pengeluaran kit perubatan", "Ensiapupakkausten tuotanto",
        "चिकित्सा किट उत्पादन"
    };
    /// <summary>
    /// Production label for codes 4 and 32.
    /// </summary>
    static readonly string[] valormonedastextos =
    {
        "Coin production", "Producción de monedas", "Münzproduktion", "金币产量", "コイン生産量",
        "Production de pièces", "코인 생산량", "Produzione di monete", "Muntproductie",
        "Производство монет", "Produção de moedas", "金幣產量", "تولید سکه", "Sản lượng xu",
        "إنتاج العملات", "Myntproduksjon", "Altın üretimi", "Produksi koin", "Pengeluaran syiling",
        "Kolikoiden tuotanto", "सिक्का उत्पादन"
    };
    /// <summary>
    /// Production label for code 11.
    /// </summary>
    static readonly string[] valorhuevostextos =
    {
        "Egg production", "Producción de huevos", "Eierproduktion", "蛋产量", "タマゴ生産量",
        "Production d'œufs", "알 생산량", "Produzione di uova", "Eierproductie", "Производство яиц",
        "Produção de ovos", "蛋產量", "تولید تخم", "Sản lượng trứng", "إنتاج البيض",
        "Eggproduksjon", "Yumurta üretimi", "Produksi telur", "Pengeluaran telur",
        "Munien tuotanto", "अंडा उत्पादन"
    };
    /// <summary>
    /// First tutorial line, written by tutotext1 into controlador.tutotext1. Each tutorial table
    /// feeds the controlador field with its name minus the textos suffix.
    /// </summary>
    static readonly string[] tutotext1textos =
    {
        "Tap the screen to flap your wings and fly.",
        "Toca la pantalla para batir las alas y volar.",
        "Tippe auf den Bildschirm, um mit den Flügeln zu schlagen und zu fliegen.",
        "点击屏幕即可振翅飞翔。", "画面をタップして羽ばたこう。",
        "Touche l'écran pour battre des ailes et voler.", "화면을 탭해 날갯짓하며 날아오르세요.",
        "Tocca lo schermo per sbattere le ali e volare.",
        "Tik op het scherm om met je vleugels te klapperen en te vliegen.",
        "Нажимай на экран, чтобы взмахивать крыльями и лететь.",
        "Toque na tela para bater as asas e voar.", "點擊螢幕即可拍動翅膀飛翔。",
        "برای بال زدن و پرواز، روی صفحه ضربه بزنید.", "Chạm vào màn hình để vỗ cánh và bay.",
        "انقر على الشاشة لترفرف بجناحيك وتطير.", "Trykk på skjermen for å slå med vingene og fly.",
        "Kanat çırpıp uçmak için ekrana dokun.", "Ketuk layar untuk mengepakkan sayap dan terbang.",
        "Ketik skrin untuk mengepakkan sayap dan terbang.",
        "Napauta näyttöä räpytelläksesi siipiäsi ja lentääksesi.",
        "पंख फड़फड़ाने और उड़ने के लिए स्क्रीन पर टैप करें।"
    };
    /// <summary>
    /// Feeds tutotext2. For idioma 16 it writes the entry at index 15.
    /// </summary>
    static readonly string[] tutotext2textos =
    {
        "Touch the side walls to score points.", "Toca las paredes laterales para sumar puntos.",
        "Berühre die Seitenwände, um Punkte zu erzielen.", "触碰两侧墙壁即可得分。",
        "左右の壁に触れて得点しよう。", "Touche les murs latéraux pour marquer des points.",
        "양쪽 벽을 터치해 점수를 얻으세요.", "Tocca le pareti laterali per fare punti.",
        "Raak de zijmuren aan om punten te scoren.", "Касайся боковых стен, чтобы набирать очки.",
        "Toque nas paredes laterais para marcar pontos.", "觸碰兩側牆壁即可得分。",
        "برای امتیاز گرفتن، دیواره‌های کناری را لمس کنید.", "Chạm vào tường hai bên để ghi điểm.",
        "المس الجدران الجانبية لتحصل على النقاط.", "Rør sideveggene for å få poeng.",
        "Puan kazanmak için yan duvarlara dokun.", "Sentuh dinding samping untuk mencetak poin.",
        "Sentuh dinding sisi untuk mendapat mata.", "Kosketa sivuseiniä saadaksesi pisteitä.",
        "अंक पाने के लिए किनारे की दीवारों को छुएँ।"
    };
    /// <summary>
    /// Feeds tutotext22. Pairs such as tutotext2 and tutotext22 are separate Text fields, and each
    /// is set by its own call.
    /// </summary>
    static readonly string[] tutotext22textos =
    {
        "Every touch changes where the spikes are.",
        "Cada toque cambia la posición de los pinchos.",
        "Jede Berührung verändert die Position der Stacheln.", "每次触碰都会改变尖刺的位置。",
        "触れるたびにトゲの位置が変わります。", "Chaque contact change la position des pics.",
        "터치할 때마다 가시의 위치가 바뀝니다.", "Ogni tocco cambia la posizione delle punte.",
        "Bij elke aanraking veranderen de stekels van plek.",
        "Каждое касание меняет расположение шипов.", "Cada toque muda a posição dos espinhos.",
        "每次觸碰都會改變尖刺的位置。", "هر لمس، جای خارها را تغییر می‌دهد.",
        "Mỗi lần chạm sẽ làm thay đổi vị trí các gai.", "كل لمسة تغيّر أماكن الأشواك.",
        "Hver berøring endrer hvor piggene er.", "Her dokunuş dikenlerin yerini değiştirir.",
        "Setiap sentuhan mengubah posisi duri.", "Setiap sentuhan mengubah kedudukan duri.",
        "Jokainen kosketus muuttaa piikkien paikkaa.", "हर स्पर्श से काँटों की जगह बदल जाती है।"
    };
    /// <summary>
    /// Feeds tutotext3.
    /// </summary>
    static readonly string[] tutotext3textos =
    {
        "Touching the spikes costs you an extra life.",
        "Tocar los pinchos te cuesta una vida extra.",
        "Berührst du die Stacheln, kostet dich das ein Extraleben.", "碰到尖刺会消耗一条额外生命。",
        "トゲに触れると追加ライフを1つ失います。",
        "Toucher les pics te coûte une vie supplémentaire.",
        "가시에 닿으면 추가 생명을 하나 잃습니다.", "Toccare le punte ti costa una vita extra.",
        "Als je de stekels raakt, kost dat je een extra leven.",
        "Касание шипов отнимает дополнительную жизнь.", "Tocar nos espinhos custa uma vida extra.",
        "碰到尖刺會消耗一條額外生命。", "برخورد با خارها یک جان اضافه از شما می‌گیرد.",
        "Chạm vào gai sẽ mất một mạng phụ.", "لمس الأشواك يكلّفك روحًا إضافية.",
        "Treffer du piggene, mister du et ekstraliv.",
        "Dikenlere değersen bir ekstra can kaybedersin.",
        "Menyentuh duri membuatmu kehilangan satu nyawa ekstra.",
        "Menyentuh duri akan meragut satu nyawa tambahan anda.",
        "Piikkeihin osuminen maksaa sinulle lisäelämän.",
        "काँटों को छूने पर एक अतिरिक्त जान चली जाती है।"
    };
    /// <summary>
    /// Feeds tutotext32. The 6 and the 0 are typed into each string, so changing them means editing
    /// every entry.
    /// </summary>
    static readonly string[] tutotext32textos =
    {
        "Tap at least every 6 seconds: when the countdown reaches 0 you also lose a life.",
        "Toca al menos cada 6 segundos: si la cuenta atrás llega a 0, también pierdes una vida.",
        "Tippe mindestens alle 6 Sekunden: Läuft die Zeit auf 0 ab, verlierst du ebenfalls ein Leben.",
        "至少每6秒点击一次：倒计时归0时也会失去一条生命。",
        "6秒以内に必ずタップしよう。カウントダウンが0になってもライフを1つ失います。",
        "Touche l'écran au moins toutes les 6 secondes : quand le compte à rebours atteint 0, tu perds aussi une vie.",
        "최소 6초마다 탭하세요. 카운트다운이 0이 되어도 생명을 하나 잃습니다.",
        "Tocca almeno ogni 6 secondi: quando il conto alla rovescia arriva a 0, perdi anche una vita.",
        "Tik minstens elke 6 seconden: als het aftellen 0 bereikt, verlies je ook een leven.",
        "Нажимай хотя бы раз в 6 секунд: когда отсчёт дойдёт до 0, ты тоже потеряешь жизнь.",
        "Toque pelo menos a cada 6 segundos: quando a contagem regressiva chegar a 0, você também perde uma vida.",
        "至少每6秒點擊一次：倒數歸0時也會失去一條生命。",
        "دست‌کم هر 6 ثانیه ضربه بزنید: وقتی شمارش معکوس به 0 برسد، باز هم یک جان از دست می‌دهید.",
        "Chạm ít nhất mỗi 6 giây: khi đếm ngược về 0, bạn cũng mất một mạng.",
        "انقر مرة كل 6 ثوانٍ على الأقل: عندما يصل العد التنازلي إلى 0 تخسر روحًا أيضًا.",
        "Trykk minst hvert 6. sekund: når nedtellingen når 0, mister du også et liv.",
        "En az 6 saniyede bir dokun: geri sayım 0'a ulaşınca da bir can kaybedersin.",
        "Ketuk setidaknya setiap 6 detik: saat hitung mundur mencapai 0, kamu juga kehilangan satu nyawa.",
        "Ketik sekurang-kurangnya setiap 6 saat: apabila kiraan detik mencapai 0, anda juga akan kehilangan satu nyawa.",
        "Napauta vähintään 6 sekunnin välein: kun laskuri on 0, menetät myös elämän.",
        "कम से कम हर 6 सेकंड में टैप करें: उलटी गिनती 0 पर पहुँचने पर भी एक जान चली जाती है।"
    };
    /// <summary>
    /// Feeds tutotext4.
    /// </summary>
    static readonly string[] tutotext4textos =
    {
        "Collect coins, gems, lives and eggs.", "Recoge monedas, gemas, vidas y huevos.",
        "Sammle Münzen, Edelsteine, Leben und Eier.", "收集金币、宝石、生命和蛋。",
        "コイン、ジェム、ライフ、タマゴを集めよう。",
        "Ramasse des pièces, des gemmes, des vies et des œufs.", "코인, 보석, 생명, 알을 모으세요.",
        "Raccogli monete, gemme, vite e uova.", "Verzamel munten, edelstenen, levens en eieren.",
        "Собирай монеты, кристаллы, жизни и яйца.", "Colete moedas, gemas, vidas e ovos.",
        "收集金幣、寶石、生命和蛋。", "سکه، جواهر، جان و تخم جمع کنید.",
        "Thu thập xu, ngọc, mạng và trứng.", "اجمع العملات والجواهر والأرواح والبيض.",
        "Samle mynter, edelsteiner, liv og egg.", "Altın, mücevher, can ve yumurta topla.",
        "Kumpulkan koin, permata, nyawa, dan telur.", "Kumpul syiling, permata, nyawa dan telur.",
        "Kerää kolikoita, jalokiviä, elämiä ja munia.", "सिक्के, रत्न, जानें और अंडे इकट्ठा करें।"
    };
    /// <summary>
    /// Feeds tutotext42. The 50 is typed into each string.
    /// </summary>
    static readonly string[] tutotext42textos =
    {
        "Every 50 points a gem and an extra life appear.",
        "Cada 50 puntos aparecen una gema y una vida extra.",
        "Alle 50 Punkte erscheinen ein Edelstein und ein Extraleben.",
        "每得50分会出现一颗宝石和一条额外生命。", "50点ごとにジェムと追加ライフが出現します。",
        "Tous les 50 points, une gemme et une vie supplémentaire apparaissent.",
        "50점마다 보석과 추가 생명이 나타납니다.",
        "Ogni 50 punti compaiono una gemma e una vita extra.",
        "Elke 50 punten verschijnen er een edelsteen en een extra leven.",
        "Каждые 50 очков появляются кристалл и дополнительная жизнь.",
        "A cada 50 pontos, aparecem uma gema e uma vida extra.",
        "每得50分會出現一顆寶石和一條額外生命。",
        "هر 50 امتیاز، یک جواهر و یک جان اضافه ظاهر می‌شود.",
        "Cứ mỗi 50 điểm sẽ xuất hiện một viên ngọc và một mạng phụ.",
        "كل 50 نقطة تظهر جوهرة وروح إضافية.",
        "For hvert 50. poeng dukker det opp en edelstein og et ekstraliv.",
        "Her 50 puanda bir mücevher ve bir ekstra can çıkar.",
        "Setiap 50 poin, muncul satu permata dan satu nyawa ekstra.",
        "Setiap 50 mata, sebutir permata dan satu nyawa tambahan akan muncul.",
        "50 pisteen välein ilmestyy jalokivi ja lisäelämä.",
        "हर 50 अंकों पर एक रत्न और एक अतिरिक्त जान दिखाई देती है।"
    };
    /// <summary>
    /// Feeds tutotext5.
    /// </summary>
    static readonly string[] tutotext5textos =
    {
        "Fly through the portals to explore the earth, the sky and hell.",
        "Atraviesa los portales para explorar la tierra, el cielo y el infierno.",
        "Fliege durch die Portale, um die Erde, den Himmel und die Hölle zu erkunden.",
        "穿过传送门，探索大地、天空和地狱。", "ポータルをくぐって大地、天空、地獄を探検しよう。",
        "Traverse les portails pour explorer la terre, le ciel et l'enfer.",
        "포털을 통과해 대지, 하늘, 지옥을 탐험하세요.",
        "Attraversa i portali per esplorare la terra, il cielo e l'inferno.",
        "Vlieg door de portalen om de aarde, de hemel en de hel te verkennen.",
        "Пролетай через порталы, чтобы исследовать землю, небо и ад.",
        "Atravesse os portais para explorar a terra, o céu e o inferno.",
        "穿越傳送門，探索大地、天空和地獄。",
        "از پورتال‌ها عبور کنید تا زمین، آسمان و جهنم را کشف کنید.",
        "Bay qua các cổng dịch chuyển để khám phá mặt đất, bầu trời và địa ngục.",
        "طِر عبر البوابات لتستكشف الأرض والسماء والجحيم.",
        "Fly gjennom portalene for å utforske jorden, himmelen og helvete.",
        "Dünyayı, gökyüzünü ve cehennemi keşfetmek için portallardan uç.",
        "Terbanglah melewati portal untuk menjelajahi bumi, langit, dan neraka.",
        "Terbang melalui portal untuk menjelajah bumi, langit dan neraka.",
        "Lennä portaalien läpi ja tutki maata, taivasta ja helvettiä.",
        "धरती, आकाश और नरक की सैर के लिए पोर्टलों से होकर उड़ें।"
    };
    /// <summary>
    /// Feeds tutotext6. The 30-minute interval appears in each string.
    /// </summary>
    static readonly string[] tutotext6textos =
    {
        "Buildings produce resources every 30 minutes of play. Visit them to collect.",
        "Los edificios producen recursos cada 30 minutos de juego. Visítalos para recogerlos.",
        "Gebäude produzieren alle 30 Spielminuten Ressourcen. Besuche sie, um sie einzusammeln.",
        "建筑每游玩30分钟产出资源。前往建筑即可领取。",
        "建物はプレイ時間30分ごとに資源を生産します。建物を訪れて回収しよう。",
        "Les bâtiments produisent des ressources toutes les 30 minutes de jeu. Rends-leur visite pour les récolter.",
        "건물은 플레이 시간 30분마다 자원을 생산합니다. 건물을 방문해 수집하세요.",
        "Gli edifici producono risorse ogni 30 minuti di gioco. Visitali per raccoglierle.",
        "Gebouwen produceren elke 30 minuten speeltijd grondstoffen. Bezoek ze om alles op te halen.",
        "Здания производят ресурсы каждые 30 минут игры. Заходи в них, чтобы собрать добычу.",
        "Os edifícios produzem recursos a cada 30 minutos de jogo. Visite-os para coletar.",
        "建築每遊玩30分鐘產出資源。前往建築即可領取。",
        "ساختمان‌ها هر 30 دقیقه بازی منابع تولید می‌کنند. برای جمع‌آوری به آن‌ها سر بزنید.",
        "Công trình sản xuất tài nguyên sau mỗi 30 phút chơi. Hãy ghé thăm để thu thập.",
        "تنتج المباني الموارد كل 30 دقيقة من اللعب. زُرها لتجمعها.",
        "Bygningene produserer ressurser hvert 30. minutt du spiller. Besøk dem for å samle inn.",
        "Binalar her 30 dakikalık oyunda kaynak üretir. Toplamak için onları ziyaret et.",
        "Bangunan menghasilkan sumber daya setiap 30 menit bermain. Kunjungi untuk mengambilnya.",
        "Bangunan menghasilkan sumber setiap 30 minit permainan. Lawatinya untuk mengutip.",
        "Rakennukset tuottavat resursseja 30 minuutin peliajan välein. Käy niissä keräämässä ne.",
        "इमारतें खेलने के हर 30 मिनट में संसाधन बनाती हैं। उन्हें इकट्ठा करने के लिए इमारतों पर जाएँ।"
    };
    /// <summary>
    /// Feeds tutotext7.
    /// </summary>
    static readonly string[] tutotext7textos =
    {
        "Upgrade your buildings with coins.", "Mejora tus edificios con monedas.",
        "Verbessere deine Gebäude mit Münzen.", "用金币升级你的建筑。",
        "コインで建物を強化しよう。", "Améliore tes bâtiments avec des pièces.",
        "코인으로 건물을 업그레이드하세요.", "Migliora i tuoi edifici con le monete.",
        "Verbeter je gebouwen met munten.", "Улучшай свои здания за монеты.",
        "Melhore seus edifícios com moedas.", "用金幣升級你的建築。",
        "ساختمان‌هایتان را با سکه ارتقا دهید.", "Nâng cấp công trình bằng xu.",
        "طوّر مبانيك بالعملات.", "Oppgrader bygningene dine med mynter.",
        "Binalarını altınla yükselt.", "Tingkatkan bangunanmu dengan koin.",
        "Naik taraf bangunan anda dengan syiling.", "Päivitä rakennuksiasi kolikoilla.",
        "सिक्कों से अपनी इमारतें अपग्रेड करें।"
    };
    /// <summary>
    /// Feeds tutotext72.
    /// </summary>
    static readonly string[] tutotext72textos =
    {
        "The castle's level limits how far the other buildings can be upgraded.",
        "El nivel del castillo limita cuánto puedes mejorar los demás edificios.",
        "Die Stufe der Burg bestimmt, wie weit die anderen Gebäude verbessert werden können.",
        "城堡的等级决定其他建筑的升级上限。",
        "城のレベルによって、ほかの建物の強化上限が決まります。",
        "Le niveau du château limite l'amélioration des autres bâtiments.",
        "성의 레벨에 따라 다른 건물의 업그레이드 한도가 정해집니다.",
        "Il livello del castello limita quanto puoi migliorare gli altri edifici.",
        "Het niveau van het kasteel bepaalt hoever de andere gebouwen verbeterd kunnen worden.",
        "Уровень замка ограничивает, насколько можно улучшить остальные здания.",
        "O nível do castelo limita o quanto os outros edifícios podem ser melhorados.",
        "城堡的等級決定其他建築的升級上限。",
        "سطح قلعه تعیین می‌کند ساختمان‌های دیگر تا چه حد ارتقا پیدا کنند.",
        "Cấp của lâu đài giới hạn mức nâng cấp của các công trình khác.",
        "مستوى القلعة يحدد إلى أي حد يمكن تطوير المباني الأخرى.",
        "Slottets nivå begrenser hvor langt de andre bygningene kan oppgraderes.",
        "Kalenin seviyesi, diğer binaların ne kadar yükseltilebileceğini sınırlar.",
        "Tingkat kastil membatasi seberapa jauh bangunan lain bisa ditingkatkan.",
        "Tahap istana mengehadkan sejauh mana bangunan lain boleh dinaik taraf.",
        "Linnan taso rajoittaa, kuinka pitkälle muita rakennuksia voi päivittää.",
        "किले का स्तर तय करता है कि बाकी इमारतें कितनी अपग्रेड हो सकती हैं।"
    };
    /// <summary>
    /// Feeds tutotext8.
    /// </summary>
    static readonly string[] tutotext8textos =
    {
        "Pause the game to open the menu and the shop.",
        "Pausa el juego para abrir el menú y la tienda.",
        "Pausiere das Spiel, um das Menü und den Laden zu öffnen.", "暂停游戏即可打开菜单和商店。",
        "ゲームを一時停止すると、メニューとショップを開けます。",
        "Mets le jeu en pause pour ouvrir le menu et la boutique.",
        "게임을 일시정지하면 메뉴와 상점을 열 수 있습니다.",
        "Metti in pausa il gioco per aprire il menu e il negozio.",
        "Pauzeer het spel om het menu en de winkel te openen.",
        "Поставь игру на паузу, чтобы открыть меню и магазин.",
        "Pause o jogo para abrir o menu e a loja.", "暫停遊戲即可開啟選單和商店。",
        "بازی را متوقف کنید تا منو و فروشگاه باز شوند.",
        "Tạm dừng trò chơi để mở trình đơn và cửa hàng.",
        "أوقف اللعبة مؤقتًا لفتح القائمة والمتجر.",
        "Sett spillet på pause for å åpne menyen og butikken.",
        "Menüyü ve mağazayı açmak için oyunu duraklat.",
        "Jeda permainan untuk membuka menu dan toko.",
        "Jeda permainan untuk membuka menu dan kedai.",
        "Keskeytä peli avataksesi valikon ja kaupan.", "मेनू और दुकान खोलने के लिए गेम को रोकें।"
    };
    /// <summary>
    /// Feeds tutotext82.
    /// </summary>
    static readonly string[] tutotext82textos =
    {
        "In the shop, trade gems for coins, lives and eggs.",
        "En la tienda, cambia gemas por monedas, vidas y huevos.",
        "Tausche im Laden Edelsteine gegen Münzen, Leben und Eier.",
        "在商店中，用宝石兑换金币、生命和蛋。",
        "ショップではジェムをコイン、ライフ、タマゴと交換できます。",
        "Dans la boutique, échange des gemmes contre des pièces, des vies et des œufs.",
        "상점에서 보석을 코인, 생명, 알로 교환하세요.",
        "Nel negozio, scambia gemme con monete, vite e uova.",
        "Ruil in de winkel edelstenen in voor munten, levens en eieren.",
        "В магазине обменивай кристаллы на монеты, жизни и яйца.",
        "Na loja, troque gemas por moedas, vidas e ovos.", "在商店中，用寶石兌換金幣、生命和蛋。",
        "در فروشگاه، جواهر را با سکه، جان و تخم عوض کنید.",
        "Trong cửa hàng, hãy đổi ngọc lấy xu, mạng và trứng.",
        "في المتجر، استبدل الجواهر بالعملات والأرواح والبيض.",
        "I butikken kan du bytte edelsteiner mot mynter, liv og egg.",
        "Mağazada mücevherleri altın, can ve yumurtayla takas et.",
        "Di toko, tukar permata dengan koin, nyawa, dan telur.",
        "Di kedai, tukar permata dengan syiling, nyawa dan telur.",
        "Vaihda kaupassa jalokiviä kolikoihin, elämiin ja muniin.",
        "दुकान में रत्नों के बदले सिक्के, जानें और अंडे लें।"
    };
    /// <summary>
    /// Feeds tutotext9.
    /// </summary>
    static readonly string[] tutotext9textos =
    {
        "Open eggs to win coins, lives, gems, eggs and medals.",
        "Abre huevos para ganar monedas, vidas, gemas, huevos y medallas.",
        "Öffne Eier, um Münzen, Leben, Edelsteine, Eier und Medaillen zu gewinnen.",
        "开蛋可获得金币、生命、宝石、蛋和奖牌。",
        "タマゴを開けて、コイン、ライフ、ジェム、タマゴ、メダルを手に入れよう。",
        "Ouvre des œufs pour gagner des pièces, des vies, des gemmes, des œufs et des médailles.",
        "알을 열어 코인, 생명, 보석, 알, 메달을 얻으세요.",
        "Apri le uova per vincere monete, vite, gemme, uova e medaglie.",
        "Open eieren om munten, levens, edelstenen, eieren en medailles te winnen.",
        "Открывай яйца и выигрывай монеты, жизни, кристаллы, яйца и медали.",
        "Abra ovos para ganhar moedas, vidas, gemas, ovos e medalhas.",
        "開蛋可獲得金幣、生命、寶石、蛋和獎牌。",
        "تخم‌ها را باز کنید تا سکه، جان، جواهر، تخم و مدال ببرید.",
        "Mở trứng để nhận xu, mạng, ngọc, trứng và huy chương.",
        "افتح البيض لتربح عملات وأرواحًا وجواهر وبيضًا وميداليات.",
        "Åpne egg for å vinne mynter, liv, edelsteiner, egg og medaljer.",
        "Altın, can, mücevher, yumurta ve madalya kazanmak için yumurta aç.",
        "Buka telur untuk memenangkan koin, nyawa, permata, telur, dan medali.",
        "Buka telur untuk memenangi syiling, nyawa, permata, telur dan pingat.",
        "Avaa munia ja voita kolikoita, elämiä, jalokiviä, munia ja mitaleja.",
        "सिक्के, जानें, रत्न, अंडे और पदक जीतने के लिए अंडे खोलें।"
    };
    /// <summary>
    /// Feeds tutotext92, the last tutorial table.
    /// </summary>
    static readonly string[] tutotext92textos =
    {
        "Ready? Let's fly!", "¿Listo? ¡A volar!", "Bereit? Ab in die Lüfte!",
        "准备好了吗？起飞吧！", "準備はいい？さあ、飛ぼう！", "Prêt ? On s'envole !",
        "준비됐나요? 날아올라요!", "Pronto? Si vola!", "Klaar? Vliegen maar!", "Готов? Полетели!",
        "Pronto? Vamos voar!", "準備好了嗎？起飛吧！", "آماده‌اید؟ پرواز کنیم!",
        "Sẵn sàng chưa? Bay thôi!", "مستعد؟ هيا نطير!", "Klar? La oss fly!",
        "Hazır mısın? Haydi uçalım!", "Siap? Ayo terbang!", "Sedia? Jom terbang!",
        "Valmiina? Lennetään!", "तैयार हैं? चलो उड़ें!"
    };

    /// <summary>
    /// The first textos to wake registers itself. A later copy destroys its GameObject and never
    /// becomes instancia.
    /// </summary>
    void Awake()
    {
        if (instancia == null)
        {
            instancia = this;
        }
        else if (instancia != this)
        {
            // When this copy is destroyed, its OnDestroy finds instancia pointing elsewhere and
            // leaves it alone.
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Writes translations[idioma - 1] after checking 1 &lt;= idioma &lt;= Length. With 21 entries,
    /// idioma 1 gives index 0 and idioma 21 gives index 20, while 0, negatives and 22 or more leave
    /// texto.text unchanged. A null array, which the building switches return for unknown codes, is
    /// skipped in the same way. texto itself is not checked, so a null Text with an in-range
    /// language throws NullReferenceException.
    /// </summary>
    void escribir(Text texto, string[] traducciones, int idioma)
    {
        if (traducciones != null && idioma >= 1 && idioma <= traducciones.Length)
        {
            // The whole text is replaced, so a label set earlier in one language switches
            // completely when called with another.
            texto.text = traducciones[idioma - 1];
        }
    }

    /// <summary>
    /// Reads pausa.instancia.puntuacionmaxima before escribir runs, so pausa must be awake even for
    /// idioma 0; a null pausa.instancia throws there.
    /// </summary>
    public void puntuacionmaxima(int idioma)
    {
        escribir(pausa.instancia.puntuacionmaxima, puntuacionmaximatextos, idioma);
    }

    /// <summary>
    /// idioma 2 writes the second entry of abrirhuevostextos into pausa.textoabrirhuevos.
    /// </summary>
    public void abrirhuevos(int idioma)
    {
        escribir(pausa.instancia.textoabrirhuevos, abrirhuevostextos, idioma);
    }

    /// <summary>
    /// idioma 3 writes index 2 of tuperfiltextos into pausa.miperfil.
    /// </summary>
    public void tuperfil(int idioma)
    {
        escribir(pausa.instancia.miperfil, tuperfiltextos, idioma);
    }

    /// <summary>
    /// Calling it with the newly chosen number relabels the language menu in that language.
    /// </summary>
    public void idiomas(int idioma)
    {
        escribir(pausa.instancia.idiomas, idiomastextos, idioma);
    }

    /// <summary>
    /// idioma 7 writes index 6 of continuartextos.
    /// </summary>
    public void continuar(int idioma)
    {
        escribir(pausa.instancia.continuartext, continuartextos, idioma);
    }

    /// <summary>
    /// A null pausa.sonidotext throws only when idioma is in range, since escribir touches texto
    /// only then.
    /// </summary>
    public void sonido(int idioma)
    {
        escribir(pausa.instancia.sonidotext, sonidotextos, idioma);
    }

    /// <summary>
    /// idioma 0 leaves pausa.masajustes with whatever the scene gave it.
    /// </summary>
    public void masajustes(int idioma)
    {
        escribir(pausa.instancia.masajustes, masajustestextos, idioma);
    }

    /// <summary>
    /// idioma 11 writes index 10 of reiniciartexttextos.
    /// </summary>
    public void reiniciartext(int idioma)
    {
        escribir(pausa.instancia.reiniciartext, reiniciartexttextos, idioma);
    }

    /// <summary>
    /// Sets only the shop title; each shop item label has its own method below.
    /// </summary>
    public void tienda(int idioma)
    {
        escribir(pausa.instancia.tienda, tiendatextos, idioma);
    }

    /// <summary>
    /// idioma 4 writes index 3 of niveltextos into pausa.nivel.
    /// </summary>
    public void nivel(int idioma)
    {
        escribir(pausa.instancia.nivel, niveltextos, idioma);
    }

    /// <summary>
    /// idioma 22 leaves pausa.record unchanged, because recordtextos has 21 entries.
    /// </summary>
    public void record(int idioma)
    {
        escribir(pausa.instancia.record, recordtextos, idioma);
    }

    /// <summary>
    /// idioma 5 writes the fifth entry, which equals the fourth and twelfth.
    /// </summary>
    public void notificacionestext(int idioma)
    {
        escribir(pausa.instancia.notificacionestext, notificacionestexttextos, idioma);
    }

    /// <summary>
    /// idioma 8 writes index 7 of musicatexttextos.
    /// </summary>
    public void musicatext(int idioma)
    {
        escribir(pausa.instancia.musicatext, musicatexttextos, idioma);
    }

    /// <summary>
    /// Independent of musicatext: calling only one leaves the other label in its previous language.
    /// </summary>
    public void efectostext(int idioma)
    {
        escribir(pausa.instancia.efectostext, efectostexttextos, idioma);
    }

    /// <summary>
    /// idioma 13 writes index 12.
    /// </summary>
    public void terminosycondiciones(int idioma)
    {
        escribir(pausa.instancia.terminosycondiciones, terminosycondicionestextos, idioma);
    }

    /// <summary>
    /// idioma 14 writes index 13.
    /// </summary>
    public void politicadeprivacidad(int idioma)
    {
        escribir(pausa.instancia.politicadeprivacidad, politicadeprivacidadtextos, idioma);
    }

    /// <summary>
    /// idioma 19 writes the 19th entry, equal to the 18th.
    /// </summary>
    public void creditostext(int idioma)
    {
        escribir(pausa.instancia.creditostext, creditostexttextos, idioma);
    }

    /// <summary>
    /// idioma 20 writes index 19.
    /// </summary>
    public void monedastiendatext(int idioma)
    {
        escribir(pausa.instancia.monedastiendatext, monedastiendatexttextos, idioma);
    }

    /// <summary>
    /// idioma 18 writes the 18th entry of gemastiendatexttextos.
    /// </summary>
    public void gemastiendatext(int idioma)
    {
        escribir(pausa.instancia.gemastiendatext, gemastiendatexttextos, idioma);
    }

    /// <summary>
    /// idioma 15 writes index 14.
    /// </summary>
    public void botiquinestiendatext(int idioma)
    {
        escribir(pausa.instancia.botiquinestiendatext, botiquinestiendatexttextos, idioma);
    }

    /// <summary>
    /// idioma 12 writes the 12th entry, equal to the 4th.
    /// </summary>
    public void huevostiendatext(int idioma)
    {
        escribir(pausa.instancia.huevostiendatext, huevostiendatexttextos, idioma);
    }

    /// <summary>
    /// The target is pausa.solopuedeshacerunacompra, whose name lacks the method's trailing "text".
    /// </summary>
    public void solopuedeshacerunacompratext(int idioma)
    {
        escribir(pausa.instancia.solopuedeshacerunacompra, solopuedeshacerunacompratexttextos, idioma);
    }

    /// <summary>
    /// This is the last method that writes into pausa.
    /// </summary>
    public void imagenrecursostext(int idioma)
    {
        escribir(pausa.instancia.imagenrecursostext, imagenrecursostexttextos, idioma);
    }

    /// <summary>
    /// From here on, the Text belongs to controlador.instance, so controlador must be awake; the
    /// pausa methods above do not need it.
    /// </summary>
    public void concualquiercomprenotext(int idioma)
    {
        escribir(controlador.instance.concualquiercompre, concualquiercomprenotexttextos, idioma);
    }

    /// <summary>
    /// idioma 6 writes index 5 into controlador.videopublicitariotext.
    /// </summary>
    public void videopublicitariotext(int idioma)
    {
        escribir(controlador.instance.videopublicitariotext, videopublicitariotexttextos, idioma);
    }

    /// <summary>
    /// idioma 9 writes index 8.
    /// </summary>
    public void tiendaaux(int idioma)
    {
        escribir(controlador.instance.tiendaaux, tiendaauxtextos, idioma);
    }

    /// <summary>
    /// idioma 17 writes index 16.
    /// </summary>
    public void tocalosbordesaux(int idioma)
    {
        escribir(controlador.instance.tocalosbordesaux, tocalosbordesauxtextos, idioma);
    }

    /// <summary>
    /// The target is controlador.jugarotraveztext, not a field named after the method.
    /// </summary>
    public void jugarotravez(int idioma)
    {
        escribir(controlador.instance.jugarotraveztext, jugarotraveztextos, idioma);
    }

    /// <summary>
    /// Each tutorial method writes one line; showing the whole tutorial in one language takes every
    /// one of them with the same idioma.
    /// </summary>
    public void tutotext1(int idioma)
    {
        escribir(controlador.instance.tutotext1, tutotext1textos, idioma);
    }

    /// <summary>
    /// idioma 16 writes index 15.
    /// </summary>
    public void tutotext2(int idioma)
    {
        escribir(controlador.instance.tutotext2, tutotext2textos, idioma);
    }

    /// <summary>
    /// idioma 1 writes the first entry.
    /// </summary>
    public void tutotext22(int idioma)
    {
        escribir(controlador.instance.tutotext22, tutotext22textos, idioma);
    }

    /// <summary>
    /// idioma 21 writes the last entry.
    /// </summary>
    public void tutotext3(int idioma)
    {
        escribir(controlador.instance.tutotext3, tutotext3textos, idioma);
    }

    /// <summary>
    /// idioma 2 writes index 1.
    /// </summary>
    public void tutotext32(int idioma)
    {
        escribir(controlador.instance.tutotext32, tutotext32textos, idioma);
    }

    /// <summary>
    /// idioma 3 writes index 2.
    /// </summary>
    public void tutotext4(int idioma)
    {
        escribir(controlador.instance.tutotext4, tutotext4textos, idioma);
    }

    /// <summary>
    /// idioma 10 writes index 9.
    /// </summary>
    public void tutotext42(int idioma)
    {
        escribir(controlador.instance.tutotext42, tutotext42textos, idioma);
    }

    /// <summary>
    /// idioma 14 writes index 13.
    /// </summary>
    public void tutotext5(int idioma)
    {
        escribir(controlador.instance.tutotext5, tutotext5textos, idioma);
    }

    /// <summary>
    /// idioma 11 writes index 10.
    /// </summary>
    public void tutotext6(int idioma)
    {
        escribir(controlador.instance.tutotext6, tutotext6textos, idioma);
    }

    /// <summary>
    /// idioma 6 writes index 5.
    /// </summary>
    public void tutotext7(int idioma)
    {
        escribir(controlador.instance.tutotext7, tutotext7textos, idioma);
    }

    /// <summary>
    /// idioma 9 writes index 8.
    /// </summary>
    public void tutotext72(int idioma)
    {
        escribir(controlador.instance.tutotext72, tutotext72textos, idioma);
    }

    /// <summary>
    /// idioma 7 writes index 6.
    /// </summary>
    public void tutotext8(int idioma)
    {
        escribir(controlador.instance.tutotext8, tutotext8textos, idioma);
    }

    /// <summary>
    /// idioma 20 writes index 19.
    /// </summary>
    public void tutotext82(int idioma)
    {
        escribir(controlador.instance.tutotext82, tutotext82textos, idioma);
    }

    /// <summary>
    /// idioma 5 writes index 4.
    /// </summary>
    public void tutotext9(int idioma)
    {
        escribir(controlador.instance.tutotext9, tutotext9textos, idioma);
    }

    /// <summary>
    /// idioma 12 writes index 11.
    /// </summary>
    public void tutotext92(int idioma)
    {
        escribir(controlador.instance.tutotext92, tutotext92textos, idioma);
    }

    /// <summary>
    /// From here on, the Text belongs to edificios.instancia, so edificios must be awake.
    /// </summary>
    public void minutosdejuego(int idioma)
    {
        escribir(edificios.instancia.minutosdejuego, minutosdejuegotextos, idioma);
    }

    /// <summary>
    /// idioma 18 writes the 18th entry, equal to the 19th.
    /// </summary>
    public void volver(int idioma)
    {
        escribir(edificios.instancia.volver, volvertextos, idioma);
    }

    /// <summary>
    /// idioma 4 writes index 3.
    /// </summary>
    public void desbloqueas(int idioma)
    {
        escribir(edificios.instancia.desbloqueas, desbloqueastextos, idioma);
    }

    /// <summary>
    /// nivdra is the building code of edificios: 2 castle, 3/26 gems, 13/36 hospital, 4/32 coins,
    /// 11 eggs, 6 earth shop, 31 hell shop, 25 sky shop. Any other code leaves the label as it is.
    /// </summary>
    public void nombreedificios(int idioma, int nivdra)
    {
        // Example: nivdra 26 with idioma 3 selects nombregemastextos and writes its third entry.
        // nivdra 5 matches no arm, gives null, and leaves the name as it was.
        escribir(edificios.instancia.nombreedificiotext, nivdra switch
        {
            2 => nombrecastillotextos,
            3 or 26 => nombregemastextos,
            13 or 36 => nombrehospitaltextos,
            4 or 32 => nombremonedastextos,
            11 => nombrehuevostextos,
            6 => nombretiendatierratextos,
            31 => nombretiendainfiernotextos,
            25 => nombretiendacielotextos,
            _ => null
        }, idioma);
    }

    /// <summary>
    /// Uses the same codes as nombreedificios, but the three shops share disotiendatextos, so their
    /// descriptions match while their names differ.
    /// </summary>
    public void disoprotext(int idioma, int nivdra)
    {
        // edificios.instancia.disopro is read before the switch result is used, so a missing
        // edificios throws even for an unknown code.
        escribir(edificios.instancia.disopro, nivdra switch
        {
            2 => disocastillotextos,
            3 or 26 => disogemastextos,
            13 or 36 => disohospitaltextos,
            4 or 32 => disomonedastextos,
            11 => disohuevostextos,
            6 or 31 or 25 => disotiendatextos,
            _ => null
        }, idioma);
    }

    /// <summary>
    /// The castle, code 2, gets the general label together with the three shops; each producing
    /// building gets its own resource label.
    /// </summary>
    public void textovalorprotext(int idioma, int nivdra)
    {
        escribir(edificios.instancia.textovalorpro, nivdra switch
        {
            3 or 26 => valorgemastextos,
            13 or 36 => valorbotiquinestextos,
            4 or 32 => valormonedastextos,
            11 => valorhuevostextos,
            2 or 6 or 31 or 25 => valorgeneraltextos,
            _ => null
        }, idioma);
    }

    /// <summary>
    /// Clears the shared instance only when this object is the registered one, so destroying a
    /// duplicate leaves it in place.
    /// </summary>
    void OnDestroy()
    {
        if (instancia == this)
        {
            instancia = null;
        }
    }
}
