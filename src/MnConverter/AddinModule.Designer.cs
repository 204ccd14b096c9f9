using System.ComponentModel;
using AddinExpress.MSO;

namespace MnConverter
{
    public partial class AddinModule
    {
        /// <summary>
        /// Creates the ribbon: one tab for Word, one for PowerPoint and one for Excel, each with
        /// its groups and buttons. IPA buttons carry their symbol as Caption and Description;
        /// number buttons carry theirs as Caption.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            // Word
            adxRibbonTab1 = Tab(ADXRibbons.msrWordDocument);
            adxRibbonGroup1 = Group(adxRibbonTab1, "转换");
            adxRibbonButton1 = Button(adxRibbonGroup1, "转换选中");
            adxRibbonButton2 = Button(adxRibbonGroup1, "转换全文");
            adxRibbonGroup4 = Group(adxRibbonTab1, "编辑");
            adxRibbonButton7 = Button(adxRibbonGroup4, "行倒序");
            adxRibbonButton8 = Button(adxRibbonGroup4, "合并行");
            adxRibbonButton9 = Button(adxRibbonGroup4, "复制表格");
            adxRibbonGroup6 = Group(adxRibbonTab1, "国际音标");
            adxRibbonButton10 = Symbol(adxRibbonGroup6, "ɑ");
            adxRibbonButton11 = Symbol(adxRibbonGroup6, "a");
            adxRibbonButton12 = Symbol(adxRibbonGroup6, "ə");
            adxRibbonButton13 = Symbol(adxRibbonGroup6, "e");
            adxRibbonButton14 = Symbol(adxRibbonGroup6, "ɛ");
            adxRibbonButton15 = Symbol(adxRibbonGroup6, "æ");
            adxRibbonButton16 = Symbol(adxRibbonGroup6, "i");
            adxRibbonButton17 = Symbol(adxRibbonGroup6, "ɪ");
            adxRibbonButton18 = Symbol(adxRibbonGroup6, "ɔ");
            adxRibbonButton19 = Symbol(adxRibbonGroup6, "o");
            adxRibbonButton20 = Symbol(adxRibbonGroup6, "ʊ");
            adxRibbonButton21 = Symbol(adxRibbonGroup6, "u");
            adxRibbonButton22 = Symbol(adxRibbonGroup6, "y");
            adxRibbonButton23 = Symbol(adxRibbonGroup6, "ø");
            adxRibbonButton24 = Symbol(adxRibbonGroup6, "œ");
            adxRibbonButton25 = Symbol(adxRibbonGroup6, "ɯ");
            adxRibbonButton26 = Symbol(adxRibbonGroup6, "ɤ");
            adxRibbonButton27 = Symbol(adxRibbonGroup6, "ʌ");
            adxRibbonButton28 = Symbol(adxRibbonGroup6, "ɒ");
            adxRibbonButton29 = Symbol(adxRibbonGroup6, "ɨ");
            adxRibbonButton30 = Symbol(adxRibbonGroup6, "n");
            adxRibbonButton31 = Symbol(adxRibbonGroup6, "ŋ");
            adxRibbonButton32 = Symbol(adxRibbonGroup6, "b");
            adxRibbonButton33 = Symbol(adxRibbonGroup6, "p");
            adxRibbonButton34 = Symbol(adxRibbonGroup6, "x");
            adxRibbonButton35 = Symbol(adxRibbonGroup6, "g");
            adxRibbonButton36 = Symbol(adxRibbonGroup6, "m");
            adxRibbonButton37 = Symbol(adxRibbonGroup6, "l");
            adxRibbonButton38 = Symbol(adxRibbonGroup6, "s");
            adxRibbonButton39 = Symbol(adxRibbonGroup6, "ʃ");
            adxRibbonButton40 = Symbol(adxRibbonGroup6, "t");
            adxRibbonButton41 = Symbol(adxRibbonGroup6, "d");
            adxRibbonButton42 = Symbol(adxRibbonGroup6, "ʧ");
            adxRibbonButton43 = Symbol(adxRibbonGroup6, "ʤ");
            adxRibbonButton46 = Symbol(adxRibbonGroup6, "j");
            adxRibbonButton47 = Symbol(adxRibbonGroup6, "r");
            adxRibbonButton48 = Symbol(adxRibbonGroup6, "w");
            adxRibbonButton49 = Symbol(adxRibbonGroup6, "f");
            adxRibbonButton50 = Symbol(adxRibbonGroup6, "k");
            adxRibbonButton270 = Symbol(adxRibbonGroup6, "ʦ");
            adxRibbonButton271 = Symbol(adxRibbonGroup6, "ʣ");
            adxRibbonButton272 = Symbol(adxRibbonGroup6, "h");
            adxRibbonButton273 = Symbol(adxRibbonGroup6, "ʐ");
            adxRibbonButton274 = Symbol(adxRibbonGroup6, "ɬ");
            adxRibbonButton275 = Symbol(adxRibbonGroup6, "ʂ");
            adxRibbonButton276 = Symbol(adxRibbonGroup6, "z");
            adxRibbonButton277 = Symbol(adxRibbonGroup6, "ʒ");
            adxRibbonButton278 = Symbol(adxRibbonGroup6, "v");
            adxRibbonButton279 = Symbol(adxRibbonGroup6, "ɣ");
            adxRibbonButton280 = Symbol(adxRibbonGroup6, "χ");
            adxRibbonButton281 = Symbol(adxRibbonGroup6, "ɕ");
            adxRibbonButton282 = Symbol(adxRibbonGroup6, "ʔ");
            adxRibbonButton283 = Symbol(adxRibbonGroup6, "ɲ");
            adxRibbonButton284 = Symbol(adxRibbonGroup6, "ɾ");
            adxRibbonButton285 = Symbol(adxRibbonGroup6, "θ");
            adxRibbonButton286 = Symbol(adxRibbonGroup6, "ð");
            adxRibbonButton287 = Symbol(adxRibbonGroup6, "ː");
            adxRibbonButton288 = Symbol(adxRibbonGroup6, "ˈ");
            adxRibbonButton289 = Symbol(adxRibbonGroup6, "ˌ");
            adxRibbonButton310 = Symbol(adxRibbonGroup6, "ʰ");
            adxRibbonButton44 = Button(adxRibbonGroup6, "转写音标");
            adxRibbonGroup7 = Group(adxRibbonTab1, "序号");
            adxRibbonButton45 = Button(adxRibbonGroup7, "①");
            adxRibbonButton51 = Button(adxRibbonGroup7, "②");
            adxRibbonButton52 = Button(adxRibbonGroup7, "③");
            adxRibbonButton53 = Button(adxRibbonGroup7, "④");
            adxRibbonButton54 = Button(adxRibbonGroup7, "⑤");
            adxRibbonButton55 = Button(adxRibbonGroup7, "⑥");
            adxRibbonButton56 = Button(adxRibbonGroup7, "⑦");
            adxRibbonButton57 = Button(adxRibbonGroup7, "⑧");
            adxRibbonButton58 = Button(adxRibbonGroup7, "⑨");
            adxRibbonButton59 = Button(adxRibbonGroup7, "⑩");
            adxRibbonButton60 = Button(adxRibbonGroup7, "⑪");
            adxRibbonButton61 = Button(adxRibbonGroup7, "⑫");
            adxRibbonButton62 = Button(adxRibbonGroup7, "⑬");
            adxRibbonButton63 = Button(adxRibbonGroup7, "⑭");
            adxRibbonButton64 = Button(adxRibbonGroup7, "⑮");
            adxRibbonButton65 = Button(adxRibbonGroup7, "⑯");
            adxRibbonButton66 = Button(adxRibbonGroup7, "⑰");
            adxRibbonButton67 = Button(adxRibbonGroup7, "⑱");
            adxRibbonButton68 = Button(adxRibbonGroup7, "⑲");
            adxRibbonButton69 = Button(adxRibbonGroup7, "⑳");
            adxRibbonButton70 = Button(adxRibbonGroup7, "㉑");
            adxRibbonButton71 = Button(adxRibbonGroup7, "㉒");
            adxRibbonButton72 = Button(adxRibbonGroup7, "㉓");
            adxRibbonButton73 = Button(adxRibbonGroup7, "㉔");
            adxRibbonButton74 = Button(adxRibbonGroup7, "㉕");
            adxRibbonButton75 = Button(adxRibbonGroup7, "㉖");
            adxRibbonButton76 = Button(adxRibbonGroup7, "㉗");
            adxRibbonButton77 = Button(adxRibbonGroup7, "㉘");
            adxRibbonButton78 = Button(adxRibbonGroup7, "㉙");
            adxRibbonButton79 = Button(adxRibbonGroup7, "㉚");
            adxRibbonButton80 = Button(adxRibbonGroup7, "㉛");
            adxRibbonButton81 = Button(adxRibbonGroup7, "㉜");
            adxRibbonButton82 = Button(adxRibbonGroup7, "㉝");
            adxRibbonButton83 = Button(adxRibbonGroup7, "㉞");
            adxRibbonButton84 = Button(adxRibbonGroup7, "㉟");
            adxRibbonButton85 = Button(adxRibbonGroup7, "㊱");
            adxRibbonButton86 = Button(adxRibbonGroup7, "㊲");
            adxRibbonButton87 = Button(adxRibbonGroup7, "㊳");
            adxRibbonButton88 = Button(adxRibbonGroup7, "㊴");
            adxRibbonButton89 = Button(adxRibbonGroup7, "㊵");
            adxRibbonButton90 = Button(adxRibbonGroup7, "㊶");
            adxRibbonButton91 = Button(adxRibbonGroup7, "㊷");
            adxRibbonButton92 = Button(adxRibbonGroup7, "㊸");
            adxRibbonButton93 = Button(adxRibbonGroup7, "㊹");
            adxRibbonButton94 = Button(adxRibbonGroup7, "㊺");
            adxRibbonButton95 = Button(adxRibbonGroup7, "㊻");
            adxRibbonButton96 = Button(adxRibbonGroup7, "㊼");
            adxRibbonButton97 = Button(adxRibbonGroup7, "㊽");
            adxRibbonButton98 = Button(adxRibbonGroup7, "㊾");
            adxRibbonButton99 = Button(adxRibbonGroup7, "㊿");
            adxRibbonButton100 = Button(adxRibbonGroup7, "⑴");
            adxRibbonButton101 = Button(adxRibbonGroup7, "⑵");
            adxRibbonButton102 = Button(adxRibbonGroup7, "⑶");
            adxRibbonButton103 = Button(adxRibbonGroup7, "⑷");
            adxRibbonButton104 = Button(adxRibbonGroup7, "⑸");
            adxRibbonButton105 = Button(adxRibbonGroup7, "⑹");
            adxRibbonButton106 = Button(adxRibbonGroup7, "⑺");
            adxRibbonButton107 = Button(adxRibbonGroup7, "⑻");
            adxRibbonButton108 = Button(adxRibbonGroup7, "⑼");
            adxRibbonButton109 = Button(adxRibbonGroup7, "⑽");
            adxRibbonButton110 = Button(adxRibbonGroup7, "⑾");
            adxRibbonButton111 = Button(adxRibbonGroup7, "⑿");
            adxRibbonButton112 = Button(adxRibbonGroup7, "⒀");
            adxRibbonButton113 = Button(adxRibbonGroup7, "⒁");
            adxRibbonButton114 = Button(adxRibbonGroup7, "⒂");
            adxRibbonButton115 = Button(adxRibbonGroup7, "⒃");
            adxRibbonButton116 = Button(adxRibbonGroup7, "⒄");
            adxRibbonButton117 = Button(adxRibbonGroup7, "⒅");
            adxRibbonButton118 = Button(adxRibbonGroup7, "⒆");
            adxRibbonButton119 = Button(adxRibbonGroup7, "⒇");
            adxRibbonButton120 = Button(adxRibbonGroup7, "⒈");
            adxRibbonButton121 = Button(adxRibbonGroup7, "⒉");
            adxRibbonButton122 = Button(adxRibbonGroup7, "⒊");
            adxRibbonButton123 = Button(adxRibbonGroup7, "⒋");
            adxRibbonButton124 = Button(adxRibbonGroup7, "⒌");
            adxRibbonButton125 = Button(adxRibbonGroup7, "⒍");
            adxRibbonButton126 = Button(adxRibbonGroup7, "⒎");
            adxRibbonButton127 = Button(adxRibbonGroup7, "⒏");
            adxRibbonButton128 = Button(adxRibbonGroup7, "⒐");
            adxRibbonButton129 = Button(adxRibbonGroup7, "⒑");
            adxRibbonButton130 = Button(adxRibbonGroup7, "⒒");
            adxRibbonButton131 = Button(adxRibbonGroup7, "⒓");
            adxRibbonButton132 = Button(adxRibbonGroup7, "⒔");
            adxRibbonButton133 = Button(adxRibbonGroup7, "⒕");
            adxRibbonButton134 = Button(adxRibbonGroup7, "⒖");
            adxRibbonButton135 = Button(adxRibbonGroup7, "⒗");
            adxRibbonButton136 = Button(adxRibbonGroup7, "⒘");
            adxRibbonButton137 = Button(adxRibbonGroup7, "⒙");
            adxRibbonButton138 = Button(adxRibbonGroup7, "⒚");
            adxRibbonButton139 = Button(adxRibbonGroup7, "⒛");

            // PowerPoint
            adxRibbonTab2 = Tab(ADXRibbons.msrPowerPointPresentation);
            adxRibbonGroup2 = Group(adxRibbonTab2, "转换");
            adxRibbonButton3 = Button(adxRibbonGroup2, "转换选中");
            adxRibbonButton4 = Button(adxRibbonGroup2, "转换全文");
            adxRibbonGroup3 = Group(adxRibbonTab2, "编辑");
            adxRibbonButton5 = Button(adxRibbonGroup3, "行倒序");
            adxRibbonButton6 = Button(adxRibbonGroup3, "合并行");
            adxRibbonGroup5 = Group(adxRibbonTab2, "国际音标");
            adxRibbonButton140 = Symbol(adxRibbonGroup5, "ɑ");
            adxRibbonButton141 = Symbol(adxRibbonGroup5, "a");
            adxRibbonButton142 = Symbol(adxRibbonGroup5, "ə");
            adxRibbonButton143 = Symbol(adxRibbonGroup5, "e");
            adxRibbonButton144 = Symbol(adxRibbonGroup5, "ɛ");
            adxRibbonButton145 = Symbol(adxRibbonGroup5, "æ");
            adxRibbonButton146 = Symbol(adxRibbonGroup5, "i");
            adxRibbonButton147 = Symbol(adxRibbonGroup5, "ɪ");
            adxRibbonButton148 = Symbol(adxRibbonGroup5, "ɔ");
            adxRibbonButton149 = Symbol(adxRibbonGroup5, "o");
            adxRibbonButton150 = Symbol(adxRibbonGroup5, "ʊ");
            adxRibbonButton151 = Symbol(adxRibbonGroup5, "u");
            adxRibbonButton152 = Symbol(adxRibbonGroup5, "y");
            adxRibbonButton153 = Symbol(adxRibbonGroup5, "ø");
            adxRibbonButton154 = Symbol(adxRibbonGroup5, "œ");
            adxRibbonButton155 = Symbol(adxRibbonGroup5, "ɯ");
            adxRibbonButton156 = Symbol(adxRibbonGroup5, "ɤ");
            adxRibbonButton157 = Symbol(adxRibbonGroup5, "ʌ");
            adxRibbonButton158 = Symbol(adxRibbonGroup5, "ɒ");
            adxRibbonButton159 = Symbol(adxRibbonGroup5, "ɨ");
            adxRibbonButton160 = Symbol(adxRibbonGroup5, "n");
            adxRibbonButton161 = Symbol(adxRibbonGroup5, "ŋ");
            adxRibbonButton162 = Symbol(adxRibbonGroup5, "b");
            adxRibbonButton163 = Symbol(adxRibbonGroup5, "p");
            adxRibbonButton164 = Symbol(adxRibbonGroup5, "x");
            adxRibbonButton165 = Symbol(adxRibbonGroup5, "g");
            adxRibbonButton166 = Symbol(adxRibbonGroup5, "m");
            adxRibbonButton167 = Symbol(adxRibbonGroup5, "l");
            adxRibbonButton168 = Symbol(adxRibbonGroup5, "s");
            adxRibbonButton169 = Symbol(adxRibbonGroup5, "ʃ");
            adxRibbonButton170 = Symbol(adxRibbonGroup5, "t");
            adxRibbonButton171 = Symbol(adxRibbonGroup5, "d");
            adxRibbonButton172 = Symbol(adxRibbonGroup5, "ʧ");
            adxRibbonButton173 = Symbol(adxRibbonGroup5, "ʤ");
            adxRibbonButton174 = Symbol(adxRibbonGroup5, "j");
            adxRibbonButton175 = Symbol(adxRibbonGroup5, "r");
            adxRibbonButton176 = Symbol(adxRibbonGroup5, "w");
            adxRibbonButton177 = Symbol(adxRibbonGroup5, "f");
            adxRibbonButton178 = Symbol(adxRibbonGroup5, "k");
            adxRibbonButton290 = Symbol(adxRibbonGroup5, "ʦ");
            adxRibbonButton291 = Symbol(adxRibbonGroup5, "ʣ");
            adxRibbonButton292 = Symbol(adxRibbonGroup5, "h");
            adxRibbonButton293 = Symbol(adxRibbonGroup5, "ʐ");
            adxRibbonButton294 = Symbol(adxRibbonGroup5, "ɬ");
            adxRibbonButton295 = Symbol(adxRibbonGroup5, "ʂ");
            adxRibbonButton296 = Symbol(adxRibbonGroup5, "z");
            adxRibbonButton297 = Symbol(adxRibbonGroup5, "ʒ");
            adxRibbonButton298 = Symbol(adxRibbonGroup5, "v");
            adxRibbonButton299 = Symbol(adxRibbonGroup5, "ɣ");
            adxRibbonButton300 = Symbol(adxRibbonGroup5, "χ");
            adxRibbonButton301 = Symbol(adxRibbonGroup5, "ɕ");
            adxRibbonButton302 = Symbol(adxRibbonGroup5, "ʔ");
            adxRibbonButton303 = Symbol(adxRibbonGroup5, "ɲ");
            adxRibbonButton304 = Symbol(adxRibbonGroup5, "ɾ");
            adxRibbonButton305 = Symbol(adxRibbonGroup5, "θ");
            adxRibbonButton306 = Symbol(adxRibbonGroup5, "ð");
            adxRibbonButton307 = Symbol(adxRibbonGroup5, "ː");
            adxRibbonButton308 = Symbol(adxRibbonGroup5, "ˈ");
            adxRibbonButton309 = Symbol(adxRibbonGroup5, "ˌ");
            adxRibbonButton311 = Symbol(adxRibbonGroup5, "ʰ");
            adxRibbonButton179 = Button(adxRibbonGroup5, "转写音标");
            adxRibbonGroup10 = Group(adxRibbonTab2, "序号");
            adxRibbonButton180 = Button(adxRibbonGroup10, "①");
            adxRibbonButton181 = Button(adxRibbonGroup10, "②");
            adxRibbonButton182 = Button(adxRibbonGroup10, "③");
            adxRibbonButton183 = Button(adxRibbonGroup10, "④");
            adxRibbonButton184 = Button(adxRibbonGroup10, "⑤");
            adxRibbonButton185 = Button(adxRibbonGroup10, "⑥");
            adxRibbonButton186 = Button(adxRibbonGroup10, "⑦");
            adxRibbonButton187 = Button(adxRibbonGroup10, "⑧");
            adxRibbonButton188 = Button(adxRibbonGroup10, "⑨");
            adxRibbonButton189 = Button(adxRibbonGroup10, "⑩");
            adxRibbonButton190 = Button(adxRibbonGroup10, "⑪");
            adxRibbonButton191 = Button(adxRibbonGroup10, "⑫");
            adxRibbonButton192 = Button(adxRibbonGroup10, "⑬");
            adxRibbonButton193 = Button(adxRibbonGroup10, "⑭");
            adxRibbonButton194 = Button(adxRibbonGroup10, "⑮");
            adxRibbonButton195 = Button(adxRibbonGroup10, "⑯");
            adxRibbonButton196 = Button(adxRibbonGroup10, "⑰");
            adxRibbonButton197 = Button(adxRibbonGroup10, "⑱");
            adxRibbonButton198 = Button(adxRibbonGroup10, "⑲");
            adxRibbonButton199 = Button(adxRibbonGroup10, "⑳");
            adxRibbonButton200 = Button(adxRibbonGroup10, "㉑");
            adxRibbonButton201 = Button(adxRibbonGroup10, "㉒");
            adxRibbonButton202 = Button(adxRibbonGroup10, "㉓");
            adxRibbonButton203 = Button(adxRibbonGroup10, "㉔");
            adxRibbonButton204 = Button(adxRibbonGroup10, "㉕");
            adxRibbonButton205 = Button(adxRibbonGroup10, "㉖");
            adxRibbonButton206 = Button(adxRibbonGroup10, "㉗");
            adxRibbonButton207 = Button(adxRibbonGroup10, "㉘");
            adxRibbonButton208 = Button(adxRibbonGroup10, "㉙");
            adxRibbonButton209 = Button(adxRibbonGroup10, "㉚");
            adxRibbonButton210 = Button(adxRibbonGroup10, "㉛");
            adxRibbonButton211 = Button(adxRibbonGroup10, "㉜");
            adxRibbonButton212 = Button(adxRibbonGroup10, "㉝");
            adxRibbonButton213 = Button(adxRibbonGroup10, "㉞");
            adxRibbonButton214 = Button(adxRibbonGroup10, "㉟");
            adxRibbonButton215 = Button(adxRibbonGroup10, "㊱");
            adxRibbonButton216 = Button(adxRibbonGroup10, "㊲");
            adxRibbonButton217 = Button(adxRibbonGroup10, "㊳");
            adxRibbonButton218 = Button(adxRibbonGroup10, "㊴");
            adxRibbonButton219 = Button(adxRibbonGroup10, "㊵");
            adxRibbonButton220 = Button(adxRibbonGroup10, "㊶");
            adxRibbonButton221 = Button(adxRibbonGroup10, "㊷");
            adxRibbonButton222 = Button(adxRibbonGroup10, "㊸");
            adxRibbonButton223 = Button(adxRibbonGroup10, "㊹");
            adxRibbonButton224 = Button(adxRibbonGroup10, "㊺");
            adxRibbonButton225 = Button(adxRibbonGroup10, "㊻");
            adxRibbonButton226 = Button(adxRibbonGroup10, "㊼");
            adxRibbonButton227 = Button(adxRibbonGroup10, "㊽");
            adxRibbonButton228 = Button(adxRibbonGroup10, "㊾");
            adxRibbonButton229 = Button(adxRibbonGroup10, "㊿");
            adxRibbonButton230 = Button(adxRibbonGroup10, "⑴");
            adxRibbonButton231 = Button(adxRibbonGroup10, "⑵");
            adxRibbonButton232 = Button(adxRibbonGroup10, "⑶");
            adxRibbonButton233 = Button(adxRibbonGroup10, "⑷");
            adxRibbonButton234 = Button(adxRibbonGroup10, "⑸");
            adxRibbonButton235 = Button(adxRibbonGroup10, "⑹");
            adxRibbonButton236 = Button(adxRibbonGroup10, "⑺");
            adxRibbonButton237 = Button(adxRibbonGroup10, "⑻");
            adxRibbonButton238 = Button(adxRibbonGroup10, "⑼");
            adxRibbonButton239 = Button(adxRibbonGroup10, "⑽");
            adxRibbonButton240 = Button(adxRibbonGroup10, "⑾");
            adxRibbonButton241 = Button(adxRibbonGroup10, "⑿");
            adxRibbonButton242 = Button(adxRibbonGroup10, "⒀");
            adxRibbonButton243 = Button(adxRibbonGroup10, "⒁");
            adxRibbonButton244 = Button(adxRibbonGroup10, "⒂");
            adxRibbonButton245 = Button(adxRibbonGroup10, "⒃");
            adxRibbonButton246 = Button(adxRibbonGroup10, "⒄");
            adxRibbonButton247 = Button(adxRibbonGroup10, "⒅");
            adxRibbonButton248 = Button(adxRibbonGroup10, "⒆");
            adxRibbonButton249 = Button(adxRibbonGroup10, "⒇");
            adxRibbonButton250 = Button(adxRibbonGroup10, "⒈");
            adxRibbonButton251 = Button(adxRibbonGroup10, "⒉");
            adxRibbonButton252 = Button(adxRibbonGroup10, "⒊");
            adxRibbonButton253 = Button(adxRibbonGroup10, "⒋");
            adxRibbonButton254 = Button(adxRibbonGroup10, "⒌");
            adxRibbonButton255 = Button(adxRibbonGroup10, "⒍");
            adxRibbonButton256 = Button(adxRibbonGroup10, "⒎");
            adxRibbonButton257 = Button(adxRibbonGroup10, "⒏");
            adxRibbonButton258 = Button(adxRibbonGroup10, "⒐");
            adxRibbonButton259 = Button(adxRibbonGroup10, "⒑");
            adxRibbonButton260 = Button(adxRibbonGroup10, "⒒");
            adxRibbonButton261 = Button(adxRibbonGroup10, "⒓");
            adxRibbonButton262 = Button(adxRibbonGroup10, "⒔");
            adxRibbonButton263 = Button(adxRibbonGroup10, "⒕");
            adxRibbonButton264 = Button(adxRibbonGroup10, "⒖");
            adxRibbonButton265 = Button(adxRibbonGroup10, "⒗");
            adxRibbonButton266 = Button(adxRibbonGroup10, "⒘");
            adxRibbonButton267 = Button(adxRibbonGroup10, "⒙");
            adxRibbonButton268 = Button(adxRibbonGroup10, "⒚");
            adxRibbonButton269 = Button(adxRibbonGroup10, "⒛");

            // Excel
            adxRibbonTab3 = Tab(ADXRibbons.msrExcelWorkbook);
            adxRibbonGroup13 = Group(adxRibbonTab3, "转换");
            adxRibbonButton312 = Button(adxRibbonGroup13, "转换本表");
            adxRibbonButton313 = Button(adxRibbonGroup13, "转换全部表");
            adxRibbonButton314 = Button(adxRibbonGroup13, "转换选中");
            adxRibbonGroup14 = Group(adxRibbonTab3, "编辑");
            adxRibbonButton315 = Button(adxRibbonGroup14, "行倒序");
        }

        private ADXRibbonTab Tab(ADXRibbons ribbons)
        {
            return new ADXRibbonTab(components) { Caption = "蒙古文", Ribbons = ribbons };
        }

        private ADXRibbonGroup Group(ADXRibbonTab tab, string caption)
        {
            ADXRibbonGroup group = new ADXRibbonGroup(components) { Caption = caption };
            tab.Controls.Add(group);
            return group;
        }

        private ADXRibbonButton Button(ADXRibbonGroup group, string caption)
        {
            ADXRibbonButton button = new ADXRibbonButton(components) { Caption = caption };
            group.Controls.Add(button);
            return button;
        }

        private ADXRibbonButton Symbol(ADXRibbonGroup group, string symbol)
        {
            ADXRibbonButton button = Button(group, symbol);
            button.Description = symbol;
            return button;
        }

        /// <summary>Disposing the module disposes the components in its container.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
