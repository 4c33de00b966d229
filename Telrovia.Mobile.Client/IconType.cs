/*
 * Declares icon identifiers stored as ushort values, and the contexts in which an icon is used.
 */
namespace Telrovia.Mobile.Client
{
    public enum IconType : ushort
    {
        /// <summary>
        /// None is 61416, not zero, so default(IconType) matches no named member.
        /// </summary>
        None = 61416,
        SiteMap = 61649,
        ChartFlow = 60042,
        Save = 61122,
        Plus = 60697,
        Refresh = 61622,
        Search = 60768,
        Bolt = 61259,
        Gears = 61455,
        Gear = 61454,
        Brainstorming = 60305,
        DirectionSign = 61194,
        Table = 61128,
        Exchange = 61417,
        FileText = 60446,
        Database = 61397,
        Link = 61518,
        ArrowDown = 60185,
        ArrowLeft = 60186,
        ArrowRight = 60187,
        ArrowUp = 60188,
        MinusSquare = 61555,
        PlusSquare = 61604,
        MinusCircle = 61554,
        PlusCircle = 61603,
        ArrowDownCircle = 60201,
        ArrowLeftCircle = 60202,
        ArrowRightCircle = 60203,
        ArrowUpCircle = 60204,
        ExclamationCircle = 61418,
        CheckCircled = 61356,
        Hand = 61464,
        SandClock = 59679,
        QuestionCircle = 61614,
        SignIn = 61646,
        SignOut = 61647,
        Heartbeat = 60670,
        Sunrise = 61254,
        Printer = 61119,
        Spreadsheet = 60443,
        Data = 61393,
        ListingBox = 61112,
        /// <summary>
        /// CircleFilled and Press share 60757, so the two compare equal and ToString on that value
        /// may return either name.
        /// </summary>
        CircleFilled = 60757,
        Turtle = 59796,
        Download = 61405,
        /// <summary>
        /// Spinner1 is 61664, above Spinner2 through Spinner7 at 61658 to 61663, so sorting by
        /// value does not follow the numbering in the names.
        /// </summary>
        Spinner1 = 61664,
        Spinner2 = 61658,
        Spinner3 = 61659,
        Spinner4 = 61660,
        Spinner5 = 61661,
        Spinner6 = 61662,
        Spinner7 = 61663,
        ThumbsUp = 61682,
        ThumbsDown = 61681,
        Bucket = 61334,
        Check = 60711,
        Bathtub = 59650,
        Calendar = 60705,
        Phone = 61596,
        PhoneCircle = 61595,
        Email = 60722,
        Doctor = 60663,
        Building = 60013,
        BirthdayCake = 60464,
        InfoCircle = 61479,
        IdCard = 60025,
        WallClock = 61706,
        ChartLine = 60046,
        Coins = 60019,
        PlayCircle = 60808,
        Meteor = 61230,
        Satellite = 61636,
        Warning = 61710,
        HourGlass = 61474,
        Press = 60757,
        /// <summary>
        /// CirclePlus repeats PlusCircle's 61603, so the two names are interchangeable in
        /// comparisons.
        /// </summary>
        CirclePlus = 61603
    }

    /// <summary>
    /// Three usage contexts: toolbar, navigation and custom.
    /// </summary>
    public enum IconUsageType
    {
        Toolbar, Navigation, Custom
    }
}
