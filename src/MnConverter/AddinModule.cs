/*
 * Declares the COM-registered add-in module class, derived from ADXAddinModule, and the private
 * fields that hold its ribbon controls. Those fields cover tabs, groups, button groups, boxes and
 * buttons from AddinExpress.MSO, plus one Windows Forms button, an image list and a component
 * container. This part adds state only: it has no methods, constructors or field initializers, so
 * every field holds null until something assigns it. Any code that reads a control field must
 * therefore run after that control has been created and stored, or it will dereference null. The
 * GuidAttribute value is the COM class identifier and the ProgId is the string name a host can use
 * to create the class. Changing either value makes COM register a different identity, so a host
 * that was registered against the old value would no longer find this module.
 */
using AddinExpress.MSO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Media;


namespace MnConverter
{
    [GuidAttribute("678B314B-D059-41D0-BFB8-EBF0DC1419A2")]
    [ProgId("MnConverter.AddinModule")]
    public partial class AddinModule : ADXAddinModule
    {
        /// <summary>
        /// Every field in this class is private, so only members of this class, across all of its
        /// partial declarations, can reach it. A rename therefore has to be carried through the
        /// class's own parts and nowhere else. The numeric suffixes are only distinct identifiers:
        /// their order and gaps mean nothing to the compiler. Because none of these fields has an
        /// initializer, the order in which they are declared has no effect at run time.
        /// </summary>
        private ADXRibbonTab adxRibbonTab1;
        private ADXRibbonGroup adxRibbonGroup1;
        private ADXRibbonButton adxRibbonButton1;
        private ADXRibbonButton adxRibbonButton2;
        /// <summary>
        /// adxRibbonTab1, adxRibbonTab2 and adxRibbonTab3 are the three tab fields. The groups and
        /// buttons declared between them are not nested under any tab by being placed there,
        /// because a field's position in a class sets no parent or child relation between the
        /// objects it refers to.
        /// </summary>
        private ADXRibbonTab adxRibbonTab2;
        private ADXRibbonGroup adxRibbonGroup2;
        private ADXRibbonButton adxRibbonButton3;
        private ADXRibbonButton adxRibbonButton4;
        private ADXRibbonButton adxRibbonButton5;
        /// <summary>
        /// Group fields are numbered 1 through 14 but are not declared in numeric order;
        /// adxRibbonGroup5 appears after adxRibbonGroup9. The suffix therefore gives no hint of
        /// where a group sits relative to the others.
        /// </summary>
        private ADXRibbonGroup adxRibbonGroup3;
        private ADXRibbonButton adxRibbonButton6;
        private ADXRibbonGroup adxRibbonGroup4;
        private ADXRibbonButton adxRibbonButton7;
        private ADXRibbonButton adxRibbonButton8;
        private ADXRibbonButton adxRibbonButton9;
        private ADXRibbonGroup adxRibbonGroup6;
        /// <summary>
        /// adxRibbonButtonGroup1 has the type ADXRibbonButtonGroup, which is a separate type from
        /// ADXRibbonGroup. The two families of fields are not interchangeable, even though their
        /// names differ only by the word Button, so take care not to swap one type for the other
        /// when retyping or renaming.
        /// </summary>
        private ADXRibbonButtonGroup adxRibbonButtonGroup1;
        private ADXRibbonButton adxRibbonButton10;
        private ADXRibbonButton adxRibbonButton11;
        private ADXRibbonButton adxRibbonButton12;
        private ADXRibbonButton adxRibbonButton13;
        private ADXRibbonButton adxRibbonButton14;
        private ADXRibbonButton adxRibbonButton15;
        private ADXRibbonButton adxRibbonButton16;
        /// <summary>
        /// adxRibbonButton27 is declared out of sequence, between buttons 16 and 17. Moving it into
        /// numeric order, or leaving it here, changes nothing, since these fields carry no
        /// initializers that could depend on each other.
        /// </summary>
        private ADXRibbonButton adxRibbonButton27;
        private ADXRibbonButton adxRibbonButton17;
        private ADXRibbonButton adxRibbonButton18;
        private ADXRibbonButton adxRibbonButton19;
        private ADXRibbonButton adxRibbonButton20;
        /// <summary>
        /// adxRibbonBox1 and adxRibbonBox2 are the only ADXRibbonBox fields. They are typed
        /// separately from the groups and button groups, so they cannot be assigned where an
        /// ADXRibbonGroup or ADXRibbonButtonGroup is expected.
        /// </summary>
        private ADXRibbonBox adxRibbonBox1;
        private ADXRibbonButton adxRibbonButton21;
        private ADXRibbonButton adxRibbonButton22;
        private ADXRibbonButton adxRibbonButton23;
        private ADXRibbonButton adxRibbonButton24;
        private ADXRibbonButton adxRibbonButton25;
        private ADXRibbonButton adxRibbonButton26;
        private ADXRibbonButton adxRibbonButton28;
        private ADXRibbonButton adxRibbonButton29;
        private ADXRibbonButton adxRibbonButton30;
        private ADXRibbonButton adxRibbonButton31;
        private ADXRibbonButton adxRibbonButton32;
        private ADXRibbonButton adxRibbonButton33;
        private ADXRibbonButton adxRibbonButton34;
        private ADXRibbonBox adxRibbonBox2;
        private ADXRibbonButton adxRibbonButton35;
        private ADXRibbonButton adxRibbonButton36;
        private ADXRibbonButton adxRibbonButton37;
        private ADXRibbonButton adxRibbonButton38;
        private ADXRibbonButton adxRibbonButton39;
        private ADXRibbonButton adxRibbonButton40;
        private ADXRibbonButton adxRibbonButton41;
        private ADXRibbonButton adxRibbonButton42;
        private ADXRibbonButton adxRibbonButton43;
        private ADXRibbonButton adxRibbonButton44;
        /// <summary>
        /// button1 is the only Windows Forms Button in the class, and every other button field is
        /// an ADXRibbonButton. The fully qualified type name resolves to the same type that the
        /// System.Windows.Forms import would give. It also makes clear at the declaration that this
        /// field is not a ribbon button.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// An ImageList stores images that other controls can look up by index or by key. Inserting
        /// or reordering images therefore changes what any index-based lookup shows, while
        /// key-based lookups are unaffected.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// adxRibbonGroup7 is declared before adxRibbonGroup8 and adxRibbonGroup9, while
        /// adxRibbonGroup5 only comes later. Sorting these declarations for readability is
        /// harmless, because field order here affects neither initialization nor layout.
        /// </summary>
        private ADXRibbonGroup adxRibbonGroup7;
        private ADXRibbonButton adxRibbonButton45;
        private ADXRibbonGroup adxRibbonGroup8;
        private ADXRibbonGroup adxRibbonGroup9;
        private ADXRibbonButton adxRibbonButton46;
        private ADXRibbonButton adxRibbonButton47;
        private ADXRibbonButton adxRibbonButton48;
        private ADXRibbonButton adxRibbonButton49;
        private ADXRibbonButton adxRibbonButton50;
        private ADXRibbonButton adxRibbonButton51;
        private ADXRibbonButton adxRibbonButton52;
        private ADXRibbonButton adxRibbonButton53;
        private ADXRibbonButton adxRibbonButton54;
        private ADXRibbonButton adxRibbonButton55;
        private ADXRibbonButton adxRibbonButton56;
        private ADXRibbonButton adxRibbonButton57;
        private ADXRibbonButton adxRibbonButton58;
        private ADXRibbonButton adxRibbonButton59;
        private ADXRibbonButton adxRibbonButton60;
        private ADXRibbonButton adxRibbonButton61;
        private ADXRibbonButton adxRibbonButton62;
        private ADXRibbonButton adxRibbonButton63;
        private ADXRibbonButton adxRibbonButton64;
        private ADXRibbonButton adxRibbonButton65;
        private ADXRibbonButton adxRibbonButton66;
        private ADXRibbonButton adxRibbonButton67;
        private ADXRibbonButton adxRibbonButton68;
        private ADXRibbonButton adxRibbonButton69;
        private ADXRibbonButton adxRibbonButton70;
        private ADXRibbonButton adxRibbonButton71;
        private ADXRibbonButton adxRibbonButton72;
        private ADXRibbonButton adxRibbonButton73;
        private ADXRibbonButton adxRibbonButton74;
        private ADXRibbonButton adxRibbonButton75;
        private ADXRibbonButton adxRibbonButton76;
        private ADXRibbonButton adxRibbonButton77;
        private ADXRibbonButton adxRibbonButton78;
        private ADXRibbonButton adxRibbonButton79;
        private ADXRibbonButton adxRibbonButton80;
        private ADXRibbonButton adxRibbonButton81;
        private ADXRibbonButton adxRibbonButton82;
        private ADXRibbonButton adxRibbonButton83;
        private ADXRibbonButton adxRibbonButton84;
        private ADXRibbonButton adxRibbonButton85;
        private ADXRibbonButton adxRibbonButton86;
        private ADXRibbonButton adxRibbonButton87;
        private ADXRibbonButton adxRibbonButton88;
        private ADXRibbonButton adxRibbonButton89;
        private ADXRibbonButton adxRibbonButton90;
        private ADXRibbonButton adxRibbonButton91;
        private ADXRibbonButton adxRibbonButton92;
        private ADXRibbonButton adxRibbonButton93;
        private ADXRibbonButton adxRibbonButton94;
        private ADXRibbonButton adxRibbonButton95;
        private ADXRibbonButton adxRibbonButton96;
        private ADXRibbonButton adxRibbonButton97;
        private ADXRibbonButton adxRibbonButton98;
        private ADXRibbonButton adxRibbonButton99;
        private ADXRibbonButton adxRibbonButton100;
        private ADXRibbonButton adxRibbonButton101;
        private ADXRibbonButton adxRibbonButton102;
        private ADXRibbonButton adxRibbonButton103;
        private ADXRibbonButton adxRibbonButton104;
        private ADXRibbonButton adxRibbonButton105;
        private ADXRibbonButton adxRibbonButton106;
        private ADXRibbonButton adxRibbonButton107;
        private ADXRibbonButton adxRibbonButton108;
        private ADXRibbonButton adxRibbonButton109;
        private ADXRibbonButton adxRibbonButton110;
        private ADXRibbonButton adxRibbonButton111;
        private ADXRibbonButton adxRibbonButton112;
        private ADXRibbonButton adxRibbonButton113;
        private ADXRibbonButton adxRibbonButton114;
        private ADXRibbonButton adxRibbonButton115;
        private ADXRibbonButton adxRibbonButton116;
        private ADXRibbonButton adxRibbonButton117;
        private ADXRibbonButton adxRibbonButton118;
        private ADXRibbonButton adxRibbonButton119;
        private ADXRibbonButton adxRibbonButton120;
        private ADXRibbonButton adxRibbonButton121;
        private ADXRibbonButton adxRibbonButton122;
        private ADXRibbonButton adxRibbonButton123;
        private ADXRibbonButton adxRibbonButton124;
        private ADXRibbonButton adxRibbonButton125;
        private ADXRibbonButton adxRibbonButton126;
        private ADXRibbonButton adxRibbonButton127;
        private ADXRibbonButton adxRibbonButton128;
        private ADXRibbonButton adxRibbonButton129;
        private ADXRibbonButton adxRibbonButton130;
        private ADXRibbonButton adxRibbonButton131;
        private ADXRibbonButton adxRibbonButton132;
        private ADXRibbonButton adxRibbonButton133;
        private ADXRibbonButton adxRibbonButton134;
        private ADXRibbonButton adxRibbonButton135;
        private ADXRibbonButton adxRibbonButton136;
        private ADXRibbonButton adxRibbonButton137;
        private ADXRibbonButton adxRibbonButton138;
        private ADXRibbonButton adxRibbonButton139;
        /// <summary>
        /// adxRibbonGroup5 is declared after adxRibbonGroup9. As with the buttons, the suffix is an
        /// identifier only and does not show an order.
        /// </summary>
        private ADXRibbonGroup adxRibbonGroup5;
        /// <summary>
        /// Button group fields 2 through 10 are interleaved with runs of button fields. This
        /// interleaving is a matter of declaration order only and does not by itself place any
        /// button inside the button group declared just above it.
        /// </summary>
        private ADXRibbonButtonGroup adxRibbonButtonGroup2;
        private ADXRibbonButton adxRibbonButton140;
        private ADXRibbonButton adxRibbonButton141;
        private ADXRibbonButton adxRibbonButton142;
        private ADXRibbonButton adxRibbonButton143;
        private ADXRibbonButton adxRibbonButton144;
        private ADXRibbonButton adxRibbonButton145;
        private ADXRibbonButton adxRibbonButton146;
        private ADXRibbonButton adxRibbonButton147;
        private ADXRibbonButton adxRibbonButton148;
        private ADXRibbonButton adxRibbonButton149;
        private ADXRibbonButton adxRibbonButton150;
        private ADXRibbonButton adxRibbonButton151;
        private ADXRibbonButton adxRibbonButton152;
        private ADXRibbonButton adxRibbonButton153;
        private ADXRibbonButtonGroup adxRibbonButtonGroup3;
        private ADXRibbonButton adxRibbonButton154;
        private ADXRibbonButton adxRibbonButton155;
        private ADXRibbonButton adxRibbonButton156;
        private ADXRibbonButton adxRibbonButton157;
        private ADXRibbonButton adxRibbonButton158;
        private ADXRibbonButton adxRibbonButton159;
        private ADXRibbonButton adxRibbonButton160;
        private ADXRibbonButton adxRibbonButton161;
        private ADXRibbonButton adxRibbonButton162;
        private ADXRibbonButton adxRibbonButton163;
        private ADXRibbonButton adxRibbonButton164;
        private ADXRibbonButton adxRibbonButton165;
        private ADXRibbonButton adxRibbonButton166;
        private ADXRibbonButton adxRibbonButton167;
        private ADXRibbonButtonGroup adxRibbonButtonGroup4;
        private ADXRibbonButton adxRibbonButton168;
        private ADXRibbonButton adxRibbonButton169;
        private ADXRibbonButton adxRibbonButton170;
        private ADXRibbonButton adxRibbonButton171;
        private ADXRibbonButton adxRibbonButton172;
        private ADXRibbonButton adxRibbonButton173;
        private ADXRibbonButton adxRibbonButton174;
        private ADXRibbonButton adxRibbonButton175;
        private ADXRibbonButton adxRibbonButton176;
        private ADXRibbonButton adxRibbonButton177;
        private ADXRibbonButton adxRibbonButton178;
        private ADXRibbonButton adxRibbonButton179;
        /// <summary>
        /// adxRibbonGroup10 and adxRibbonGroup11 each appear just before a run of three button
        /// group fields. That arrangement is visual only; the compiler records no link between
        /// adjacent fields.
        /// </summary>
        private ADXRibbonGroup adxRibbonGroup10;
        private ADXRibbonButtonGroup adxRibbonButtonGroup5;
        private ADXRibbonButton adxRibbonButton180;
        private ADXRibbonButton adxRibbonButton181;
        private ADXRibbonButton adxRibbonButton182;
        private ADXRibbonButton adxRibbonButton183;
        private ADXRibbonButton adxRibbonButton184;
        private ADXRibbonButton adxRibbonButton185;
        private ADXRibbonButton adxRibbonButton186;
        private ADXRibbonButtonGroup adxRibbonButtonGroup6;
        private ADXRibbonButton adxRibbonButton187;
        private ADXRibbonButton adxRibbonButton188;
        private ADXRibbonButton adxRibbonButton189;
        private ADXRibbonButton adxRibbonButton190;
        private ADXRibbonButton adxRibbonButton191;
        private ADXRibbonButton adxRibbonButton192;
        private ADXRibbonButton adxRibbonButton193;
        private ADXRibbonButtonGroup adxRibbonButtonGroup7;
        private ADXRibbonButton adxRibbonButton194;
        private ADXRibbonButton adxRibbonButton195;
        private ADXRibbonButton adxRibbonButton196;
        private ADXRibbonButton adxRibbonButton197;
        private ADXRibbonButton adxRibbonButton198;
        private ADXRibbonButton adxRibbonButton199;
        private ADXRibbonGroup adxRibbonGroup11;
        private ADXRibbonButtonGroup adxRibbonButtonGroup8;
        private ADXRibbonButton adxRibbonButton200;
        private ADXRibbonButton adxRibbonButton201;
        private ADXRibbonButton adxRibbonButton202;
        private ADXRibbonButton adxRibbonButton203;
        private ADXRibbonButton adxRibbonButton204;
        private ADXRibbonButton adxRibbonButton205;
        private ADXRibbonButton adxRibbonButton206;
        private ADXRibbonButtonGroup adxRibbonButtonGroup9;
        private ADXRibbonButton adxRibbonButton207;
        private ADXRibbonButton adxRibbonButton208;
        private ADXRibbonButton adxRibbonButton209;
        private ADXRibbonButton adxRibbonButton210;
        private ADXRibbonButton adxRibbonButton211;
        private ADXRibbonButton adxRibbonButton212;
        private ADXRibbonButton adxRibbonButton213;
        private ADXRibbonButtonGroup adxRibbonButtonGroup10;
        private ADXRibbonButton adxRibbonButton214;
        private ADXRibbonButton adxRibbonButton215;
        private ADXRibbonButton adxRibbonButton216;
        private ADXRibbonButton adxRibbonButton217;
        private ADXRibbonButton adxRibbonButton218;
        private ADXRibbonButton adxRibbonButton219;
        /// <summary>
        /// adxRibbonGroup12 is followed by a long run of button fields with no group or button
        /// group field between them. The run shows no ownership, so it says nothing about which
        /// container each of those buttons belongs to.
        /// </summary>
        private ADXRibbonGroup adxRibbonGroup12;
        private ADXRibbonButton adxRibbonButton220;
        private ADXRibbonButton adxRibbonButton221;
        private ADXRibbonButton adxRibbonButton222;
        private ADXRibbonButton adxRibbonButton223;
        private ADXRibbonButton adxRibbonButton224;
        private ADXRibbonButton adxRibbonButton225;
        private ADXRibbonButton adxRibbonButton226;
        private ADXRibbonButton adxRibbonButton227;
        private ADXRibbonButton adxRibbonButton228;
        private ADXRibbonButton adxRibbonButton229;
        private ADXRibbonButton adxRibbonButton230;
        private ADXRibbonButton adxRibbonButton231;
        private ADXRibbonButton adxRibbonButton232;
        private ADXRibbonButton adxRibbonButton233;
        private ADXRibbonButton adxRibbonButton234;
        private ADXRibbonButton adxRibbonButton235;
        private ADXRibbonButton adxRibbonButton236;
        private ADXRibbonButton adxRibbonButton237;
        private ADXRibbonButton adxRibbonButton238;
        private ADXRibbonButton adxRibbonButton239;
        private ADXRibbonButton adxRibbonButton240;
        private ADXRibbonButton adxRibbonButton241;
        private ADXRibbonButton adxRibbonButton242;
        private ADXRibbonButton adxRibbonButton243;
        private ADXRibbonButton adxRibbonButton244;
        private ADXRibbonButton adxRibbonButton245;
        private ADXRibbonButton adxRibbonButton246;
        private ADXRibbonButton adxRibbonButton247;
        private ADXRibbonButton adxRibbonButton248;
        private ADXRibbonButton adxRibbonButton249;
        private ADXRibbonButton adxRibbonButton250;
        private ADXRibbonButton adxRibbonButton251;
        private ADXRibbonButton adxRibbonButton252;
        private ADXRibbonButton adxRibbonButton253;
        private ADXRibbonButton adxRibbonButton254;
        private ADXRibbonButton adxRibbonButton255;
        private ADXRibbonButton adxRibbonButton256;
        private ADXRibbonButton adxRibbonButton257;
        private ADXRibbonButton adxRibbonButton258;
        private ADXRibbonButton adxRibbonButton259;
        private ADXRibbonButton adxRibbonButton260;
        private ADXRibbonButton adxRibbonButton261;
        private ADXRibbonButton adxRibbonButton262;
        private ADXRibbonButton adxRibbonButton263;
        private ADXRibbonButton adxRibbonButton264;
        private ADXRibbonButton adxRibbonButton265;
        private ADXRibbonButton adxRibbonButton266;
        private ADXRibbonButton adxRibbonButton267;
        private ADXRibbonButton adxRibbonButton268;
        private ADXRibbonButton adxRibbonButton269;
        private ADXRibbonButton adxRibbonButton270;
        private ADXRibbonButton adxRibbonButton271;
        /// <summary>
        /// adxRibbonButton273 is declared before adxRibbonButton272. This is another
        /// out-of-sequence pair, and it is harmless for the same reason as adxRibbonButton27.
        /// </summary>
        private ADXRibbonButton adxRibbonButton273;
        private ADXRibbonButton adxRibbonButton272;
        private ADXRibbonButton adxRibbonButton274;
        private ADXRibbonButton adxRibbonButton275;
        private ADXRibbonButton adxRibbonButton276;
        private ADXRibbonButton adxRibbonButton277;
        private ADXRibbonButton adxRibbonButton278;
        private ADXRibbonButton adxRibbonButton279;
        private ADXRibbonButton adxRibbonButton280;
        private ADXRibbonButton adxRibbonButton281;
        private ADXRibbonButton adxRibbonButton282;
        private ADXRibbonButton adxRibbonButton283;
        private ADXRibbonButton adxRibbonButton284;
        private ADXRibbonButton adxRibbonButton285;
        private ADXRibbonButton adxRibbonButton286;
        private ADXRibbonButton adxRibbonButton287;
        private ADXRibbonButton adxRibbonButton288;
        private ADXRibbonButton adxRibbonButton289;
        private ADXRibbonButton adxRibbonButton290;
        private ADXRibbonButton adxRibbonButton291;
        private ADXRibbonButton adxRibbonButton292;
        private ADXRibbonButton adxRibbonButton293;
        private ADXRibbonButton adxRibbonButton294;
        private ADXRibbonButton adxRibbonButton295;
        private ADXRibbonButton adxRibbonButton296;
        private ADXRibbonButton adxRibbonButton297;
        private ADXRibbonButton adxRibbonButton298;
        private ADXRibbonButton adxRibbonButton299;
        private ADXRibbonButton adxRibbonButton300;
        private ADXRibbonButton adxRibbonButton301;
        private ADXRibbonButton adxRibbonButton302;
        private ADXRibbonButton adxRibbonButton303;
        private ADXRibbonButton adxRibbonButton304;
        private ADXRibbonButton adxRibbonButton305;
        private ADXRibbonButton adxRibbonButton306;
        private ADXRibbonButton adxRibbonButton307;
        private ADXRibbonButton adxRibbonButton308;
        private ADXRibbonButton adxRibbonButton309;
        private ADXRibbonButton adxRibbonButton310;
        private ADXRibbonButton adxRibbonButton311;
        /// <summary>
        /// adxRibbonTab3, adxRibbonGroup13 and adxRibbonGroup14 are declared after all of the
        /// earlier buttons. Their position near the end of the field list says nothing about where
        /// they appear in the ribbon.
        /// </summary>
        private ADXRibbonTab adxRibbonTab3;
        private ADXRibbonGroup adxRibbonGroup13;
        private ADXRibbonButton adxRibbonButton312;
        private ADXRibbonButton adxRibbonButton313;
        private ADXRibbonButton adxRibbonButton314;
        private ADXRibbonGroup adxRibbonGroup14;
        private ADXRibbonButton adxRibbonButton315;
        /// <summary>
        /// components is an IContainer and is null until assigned. A container keeps track of the
        /// components added to it, and disposing the container is how all of those components are
        /// released together.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
