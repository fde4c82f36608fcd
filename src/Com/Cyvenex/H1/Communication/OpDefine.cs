/*
 * Defines one flat table of 274 named integer codes, running without a gap from 10001 to 10274,
 * where each constant's value is the same number as the digits in its name. The class holds no
 * logic and no state. Other code reads these values by type name, and because they are const, the
 * compiler copies each literal into every place that uses it. Nothing here ties any code to a
 * meaning, so a maintainer must look at the places that use a constant to learn what it selects.
 */
namespace Com.Cyvenex.H1.Communication
{
    /// <summary>
    /// The class is neither static nor sealed, so it gets an implicit public parameterless
    /// constructor, but an instance has no fields to carry. C# does not allow a const member to be
    /// read through an instance, so callers must write OpDefine.Op10001 rather than use an object
    /// of this type.
    /// </summary>
    public class OpDefine
    {
        /// <summary>
        /// This is the lowest code in the table. Because the values are contiguous, subtracting
        /// 10000 from any of them gives its place in the list: 10001 gives position 1, and 10274
        /// gives position 274.
        /// </summary>
        public const int Op10001 = 10001;
        /// <summary>
        /// Every value is distinct, so all of them can appear as case labels in a single switch. If
        /// an edited or added constant repeats a value already listed, the C# compiler rejects any
        /// switch that uses both as case labels, because two case labels would be equal.
        /// </summary>
        public const int Op10002 = 10002;
        public const int Op10003 = 10003;
        public const int Op10004 = 10004;
        public const int Op10005 = 10005;
        public const int Op10006 = 10006;
        public const int Op10007 = 10007;
        public const int Op10008 = 10008;
        public const int Op10009 = 10009;
        public const int Op10010 = 10010;
        public const int Op10011 = 10011;
        public const int Op10012 = 10012;
        public const int Op10013 = 10013;
        public const int Op10014 = 10014;
        public const int Op10015 = 10015;
        public const int Op10016 = 10016;
        public const int Op10017 = 10017;
        public const int Op10018 = 10018;
        public const int Op10019 = 10019;
        public const int Op10020 = 10020;
        public const int Op10021 = 10021;
        public const int Op10022 = 10022;
        public const int Op10023 = 10023;
        public const int Op10024 = 10024;
        public const int Op10025 = 10025;
        public const int Op10026 = 10026;
        public const int Op10027 = 10027;
        public const int Op10028 = 10028;
        public const int Op10029 = 10029;
        public const int Op10030 = 10030;
        public const int Op10031 = 10031;
        public const int Op10032 = 10032;
        public const int Op10033 = 10033;
        public const int Op10034 = 10034;
        public const int Op10035 = 10035;
        public const int Op10036 = 10036;
        public const int Op10037 = 10037;
        public const int Op10038 = 10038;
        public const int Op10039 = 10039;
        public const int Op10040 = 10040;
        public const int Op10041 = 10041;
        public const int Op10042 = 10042;
        public const int Op10043 = 10043;
        public const int Op10044 = 10044;
        public const int Op10045 = 10045;
        public const int Op10046 = 10046;
        public const int Op10047 = 10047;
        public const int Op10048 = 10048;
        public const int Op10049 = 10049;
        /// <summary>
        /// The name and the value must be changed together. If Op10050 were given the value 10051,
        /// the code would still compile, but it would silently equal Op10051, and a switch holding
        /// both constants would then fail to build.
        /// </summary>
        public const int Op10050 = 10050;
        public const int Op10051 = 10051;
        public const int Op10052 = 10052;
        public const int Op10053 = 10053;
        public const int Op10054 = 10054;
        public const int Op10055 = 10055;
        public const int Op10056 = 10056;
        public const int Op10057 = 10057;
        public const int Op10058 = 10058;
        public const int Op10059 = 10059;
        public const int Op10060 = 10060;
        public const int Op10061 = 10061;
        public const int Op10062 = 10062;
        public const int Op10063 = 10063;
        public const int Op10064 = 10064;
        public const int Op10065 = 10065;
        public const int Op10066 = 10066;
        public const int Op10067 = 10067;
        public const int Op10068 = 10068;
        public const int Op10069 = 10069;
        public const int Op10070 = 10070;
        public const int Op10071 = 10071;
        public const int Op10072 = 10072;
        public const int Op10073 = 10073;
        public const int Op10074 = 10074;
        public const int Op10075 = 10075;
        public const int Op10076 = 10076;
        public const int Op10077 = 10077;
        public const int Op10078 = 10078;
        public const int Op10079 = 10079;
        public const int Op10080 = 10080;
        public const int Op10081 = 10081;
        public const int Op10082 = 10082;
        public const int Op10083 = 10083;
        public const int Op10084 = 10084;
        public const int Op10085 = 10085;
        public const int Op10086 = 10086;
        public const int Op10087 = 10087;
        public const int Op10088 = 10088;
        public const int Op10089 = 10089;
        public const int Op10090 = 10090;
        public const int Op10091 = 10091;
        public const int Op10092 = 10092;
        public const int Op10093 = 10093;
        public const int Op10094 = 10094;
        public const int Op10095 = 10095;
        public const int Op10096 = 10096;
        public const int Op10097 = 10097;
        public const int Op10098 = 10098;
        public const int Op10099 = 10099;
        /// <summary>
        /// Because the values are contiguous, a single range test from 10001 to 10274 inclusive
        /// decides whether an int is one of these codes. For example, 10100 passes the test and is
        /// the 100th entry, and 10275 fails it. That shortcut stops holding if gaps or values
        /// outside the range are ever added.
        /// </summary>
        public const int Op10100 = 10100;
        public const int Op10101 = 10101;
        public const int Op10102 = 10102;
        public const int Op10103 = 10103;
        public const int Op10104 = 10104;
        public const int Op10105 = 10105;
        public const int Op10106 = 10106;
        public const int Op10107 = 10107;
        public const int Op10108 = 10108;
        public const int Op10109 = 10109;
        public const int Op10110 = 10110;
        public const int Op10111 = 10111;
        public const int Op10112 = 10112;
        public const int Op10113 = 10113;
        public const int Op10114 = 10114;
        public const int Op10115 = 10115;
        public const int Op10116 = 10116;
        public const int Op10117 = 10117;
        public const int Op10118 = 10118;
        public const int Op10119 = 10119;
        public const int Op10120 = 10120;
        public const int Op10121 = 10121;
        public const int Op10122 = 10122;
        public const int Op10123 = 10123;
        public const int Op10124 = 10124;
        public const int Op10125 = 10125;
        public const int Op10126 = 10126;
        public const int Op10127 = 10127;
        public const int Op10128 = 10128;
        public const int Op10129 = 10129;
        public const int Op10130 = 10130;
        public const int Op10131 = 10131;
        public const int Op10132 = 10132;
        public const int Op10133 = 10133;
        public const int Op10134 = 10134;
        public const int Op10135 = 10135;
        public const int Op10136 = 10136;
        public const int Op10137 = 10137;
        public const int Op10138 = 10138;
        public const int Op10139 = 10139;
        public const int Op10140 = 10140;
        public const int Op10141 = 10141;
        public const int Op10142 = 10142;
        public const int Op10143 = 10143;
        public const int Op10144 = 10144;
        public const int Op10145 = 10145;
        public const int Op10146 = 10146;
        public const int Op10147 = 10147;
        public const int Op10148 = 10148;
        public const int Op10149 = 10149;
        
        /// <summary>
        /// The list continues in strict numeric order across the blank line above, so 10149 is
        /// followed directly by 10150. The blank line has no effect on values or on how the
        /// compiler treats the members.
        /// </summary>
        public const int Op10150 = 10150;
        public const int Op10151 = 10151;
        public const int Op10152 = 10152;
        public const int Op10153 = 10153;
        public const int Op10154 = 10154;
        public const int Op10155 = 10155;
        public const int Op10156 = 10156;
        public const int Op10157 = 10157;
        public const int Op10158 = 10158;
        public const int Op10159 = 10159;
        public const int Op10160 = 10160;
        public const int Op10161 = 10161;
        public const int Op10162 = 10162;
        public const int Op10163 = 10163;
        public const int Op10164 = 10164;
        public const int Op10165 = 10165;
        public const int Op10166 = 10166;
        public const int Op10167 = 10167;
        public const int Op10168 = 10168;
        public const int Op10169 = 10169;
        public const int Op10170 = 10170;
        public const int Op10171 = 10171;
        public const int Op10172 = 10172;
        public const int Op10173 = 10173;
        public const int Op10174 = 10174;
        public const int Op10175 = 10175;
        public const int Op10176 = 10176;
        public const int Op10177 = 10177;
        public const int Op10178 = 10178;
        public const int Op10179 = 10179;
        public const int Op10180 = 10180;
        public const int Op10181 = 10181;
        public const int Op10182 = 10182;
        public const int Op10183 = 10183;
        public const int Op10184 = 10184;
        public const int Op10185 = 10185;
        public const int Op10186 = 10186;
        public const int Op10187 = 10187;
        public const int Op10188 = 10188;
        public const int Op10189 = 10189;
        public const int Op10190 = 10190;
        public const int Op10191 = 10191;
        public const int Op10192 = 10192;
        public const int Op10193 = 10193;
        public const int Op10194 = 10194;
        public const int Op10195 = 10195;
        public const int Op10196 = 10196;
        public const int Op10197 = 10197;
        public const int Op10198 = 10198;
        public const int Op10199 = 10199;
        /// <summary>
        /// A const is fixed when the using code is compiled, and that copy does not follow later
        /// edits here. If this value changed from 10200, an assembly built against the old value
        /// would keep comparing against 10200 until it was rebuilt, which would leave the two sides
        /// out of step.
        /// </summary>
        public const int Op10200 = 10200;
        public const int Op10201 = 10201;
        public const int Op10202 = 10202;
        public const int Op10203 = 10203;
        public const int Op10204 = 10204;
        public const int Op10205 = 10205;
        public const int Op10206 = 10206;
        public const int Op10207 = 10207;
        public const int Op10208 = 10208;
        public const int Op10209 = 10209;
        public const int Op10210 = 10210;
        public const int Op10211 = 10211;
        public const int Op10212 = 10212;
        public const int Op10213 = 10213;
        public const int Op10214 = 10214;
        public const int Op10215 = 10215;
        public const int Op10216 = 10216;
        public const int Op10217 = 10217;
        public const int Op10218 = 10218;
        public const int Op10219 = 10219;
        public const int Op10220 = 10220;
        public const int Op10221 = 10221;
        public const int Op10222 = 10222;
        public const int Op10223 = 10223;
        public const int Op10224 = 10224;
        public const int Op10225 = 10225;
        public const int Op10226 = 10226;
        public const int Op10227 = 10227;
        public const int Op10228 = 10228;
        public const int Op10229 = 10229;
        public const int Op10230 = 10230;
        public const int Op10231 = 10231;
        public const int Op10232 = 10232;
        public const int Op10233 = 10233;
        public const int Op10234 = 10234;
        public const int Op10235 = 10235;
        public const int Op10236 = 10236;
        public const int Op10237 = 10237;
        public const int Op10238 = 10238;
        public const int Op10239 = 10239;
        public const int Op10240 = 10240;
        public const int Op10241 = 10241;
        public const int Op10242 = 10242;
        public const int Op10243 = 10243;
        public const int Op10244 = 10244;
        public const int Op10245 = 10245;
        public const int Op10246 = 10246;
        public const int Op10247 = 10247;
        public const int Op10248 = 10248;
        public const int Op10249 = 10249;
        /// <summary>
        /// Renaming a constant breaks every place that refers to it by name, which the compiler
        /// reports at build time. Changing only the value breaks nothing at build time, so those
        /// uses go on compiling while the number they compare against has moved.
        /// </summary>
        public const int Op10250 = 10250;
        public const int Op10251 = 10251;
        public const int Op10252 = 10252;
        public const int Op10253 = 10253;
        public const int Op10254 = 10254;
        public const int Op10255 = 10255;
        public const int Op10256 = 10256;
        public const int Op10257 = 10257;
        public const int Op10258 = 10258;
        public const int Op10259 = 10259;
        public const int Op10260 = 10260;
        public const int Op10261 = 10261;
        public const int Op10262 = 10262;
        public const int Op10263 = 10263;
        public const int Op10264 = 10264;
        public const int Op10265 = 10265;
        public const int Op10266 = 10266;
        public const int Op10267 = 10267;
        public const int Op10268 = 10268;
        public const int Op10269 = 10269;
        public const int Op10270 = 10270;
        public const int Op10271 = 10271;
        public const int Op10272 = 10272;
        public const int Op10273 = 10273;
        /// <summary>
        /// This is the highest code defined. Following the naming and numbering pattern, the next
        /// free entry would be Op10275 with the value 10275. Any range test that relies on 10274 as
        /// the upper bound has to be widened to match.
        /// </summary>
        public const int Op10274 = 10274;
    }
}
