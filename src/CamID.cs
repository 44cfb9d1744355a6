/*
 * Defines CamID, a serialisable set of camera identifiers stored as unsigned 32-bit integers. It
 * has a contiguous block of 512 numbered cameras, 0 through 511, followed by a few named special
 * values at fixed numbers far above that block, an end marker one past the last of them, and an
 * invalid marker at the top of the UInt32 range. The enum has no behaviour of its own: callers
 * cast between it and integers, or hand it to a serializer, and rely on each member's numeric
 * value staying where the declaration order and the explicit assignments put it.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Backend.Network.ProtocolSdk
{
    /// <summary>
    /// With DataContract on an enum, DataContractSerializer writes only members that carry
    /// EnumMember, and it writes each one by its name, since none of these attributes sets a Value.
    /// So renaming a member changes the serialized text, while renumbering it does not. A variable
    /// holding a number with no named member (for example (CamID)600) cannot be written by that
    /// serializer and raises a SerializationException instead. The UInt32 base type is what lets
    /// the last member hold 0xFFFFFFFF; with the default int base that literal would not compile.
    /// </summary>
    [DataContract]
    public enum CamID : UInt32
    {
        /// <summary>
        /// The explicit 0 anchors the numbered block, and each member after it takes the previous
        /// value plus one. ID_Cam_1 is therefore 1 and ID_Cam_511 is 511 only because no member
        /// sits between them out of order. Note that default(CamID), an uninitialised field, or a
        /// zero read from the wire all equal ID_Cam_0, not ID_Cam_InValid, so code that must tell
        /// "no camera" from camera 0 has to set ID_Cam_InValid on purpose.
        /// </summary>
        [EnumMember]
        ID_Cam_0 = 0,                    //0
        /// <summary>
        /// Implicit numbering makes the order of these lines part of the data. Inserting a new
        /// member between ID_Cam_1 and ID_Cam_2 would make the inserted member 2, shift every later
        /// numbered member up by one, and push ID_Cam_511 to 512. Values already stored or sent as
        /// numbers would then name a different camera. New members belong after ID_Cam_511 with an
        /// explicit value, or among the explicitly assigned ones.
        /// </summary>
        [EnumMember]
        ID_Cam_1, //1
        [EnumMember]
        ID_Cam_2, //2
        [EnumMember]
        ID_Cam_3, //3
        [EnumMember]
        ID_Cam_4, //4
        [EnumMember]
        ID_Cam_5, //5
        [EnumMember]
        ID_Cam_6, //6
        [EnumMember]
        ID_Cam_7, //7
        [EnumMember]
        ID_Cam_8, //8
        [EnumMember]
        ID_Cam_9, //9
        [EnumMember]
        ID_Cam_10, //10
        [EnumMember]
        ID_Cam_11, //11
        [EnumMember]
        ID_Cam_12, //12
        [EnumMember]
        ID_Cam_13, //13
        [EnumMember]
        ID_Cam_14, //14
        [EnumMember]
        ID_Cam_15, //15
        [EnumMember]
        ID_Cam_16, //16
        [EnumMember]
        ID_Cam_17, //17
        [EnumMember]
        ID_Cam_18,  //18
        [EnumMember]
        ID_Cam_19, //19
        [EnumMember]
        ID_Cam_20, //20
        [EnumMember]
        ID_Cam_21, //21
        [EnumMember]
        ID_Cam_22, //22
        [EnumMember]
        ID_Cam_23, //23
        [EnumMember]
        ID_Cam_24, //24
        [EnumMember]
        ID_Cam_25, //25
        [EnumMember]
        ID_Cam_26, //26
        [EnumMember]
        ID_Cam_27, //27
        [EnumMember]
        ID_Cam_28, //28
        [EnumMember]
        ID_Cam_29, //29
        [EnumMember]
        ID_Cam_30, //30
        [EnumMember]
        ID_Cam_31, //31
        [EnumMember]
        ID_Cam_32, //32
        [EnumMember]
        ID_Cam_33, //33
        [EnumMember]
        ID_Cam_34, //34
        [EnumMember]
        ID_Cam_35, //35
        [EnumMember]
        ID_Cam_36, //36
        [EnumMember]
        ID_Cam_37, //37
        [EnumMember]
        ID_Cam_38, //38
        [EnumMember]
        ID_Cam_39, //39
        [EnumMember]
        ID_Cam_40, //40
        [EnumMember]
        ID_Cam_41, //41
        [EnumMember]
        ID_Cam_42, //42
        [EnumMember]
        ID_Cam_43, //43
        [EnumMember]
        ID_Cam_44, //44
        [EnumMember]
        ID_Cam_45, //45
        [EnumMember]
        ID_Cam_46, //46
        [EnumMember]
        ID_Cam_47, //47
        [EnumMember]
        ID_Cam_48, //48
        [EnumMember]
        ID_Cam_49, //49
        [EnumMember]
        ID_Cam_50, //50
        [EnumMember]
        ID_Cam_51, //51
        [EnumMember]
        ID_Cam_52, //52
        [EnumMember]
        ID_Cam_53, //53
        [EnumMember]
        ID_Cam_54, //54
        [EnumMember]
        ID_Cam_55, //55
        [EnumMember]
        ID_Cam_56, //56
        [EnumMember]
        ID_Cam_57, //57
        [EnumMember]
        ID_Cam_58, //58
        [EnumMember]
        ID_Cam_59, //59
        [EnumMember]
        ID_Cam_60, //60
        [EnumMember]
        ID_Cam_61, //61
        [EnumMember]
        ID_Cam_62, //62
        [EnumMember]
        ID_Cam_63, //63
        [EnumMember]
        ID_Cam_64, //64
        [EnumMember]
        ID_Cam_65, //65
        [EnumMember]
        ID_Cam_66, //66
        [EnumMember]
        ID_Cam_67, //67
        [EnumMember]
        ID_Cam_68, //68
        [EnumMember]
        ID_Cam_69, //69
        [EnumMember]
        ID_Cam_70, //70
        [EnumMember]
        ID_Cam_71, //71
        [EnumMember]
        ID_Cam_72, //72
        [EnumMember]
        ID_Cam_73, //73
        [EnumMember]
        ID_Cam_74, //74
        [EnumMember]
        ID_Cam_75, //75
        [EnumMember]
        ID_Cam_76, //76
        [EnumMember]
        ID_Cam_77, //77
        [EnumMember]
        ID_Cam_78, //78
        [EnumMember]
        ID_Cam_79, //79
        [EnumMember]
        ID_Cam_80, //80
        [EnumMember]
        ID_Cam_81, //81
        [EnumMember]
        ID_Cam_82, //82
        [EnumMember]
        ID_Cam_83, //83
        [EnumMember]
        ID_Cam_84, //84
        [EnumMember]
        ID_Cam_85, //85
        [EnumMember]
        ID_Cam_86, //86
        [EnumMember]
        ID_Cam_87, //87
        [EnumMember]
        ID_Cam_88, //88
        [EnumMember]
        ID_Cam_89, //89
        [EnumMember]
        ID_Cam_90, //90
        [EnumMember]
        ID_Cam_91, //91
        [EnumMember]
        ID_Cam_92, //92
        [EnumMember]
        ID_Cam_93, //93
        [EnumMember]
        ID_Cam_94, //94
        [EnumMember]
        ID_Cam_95, //95
        [EnumMember]
        ID_Cam_96, //96
        [EnumMember]
        ID_Cam_97, //97
        [EnumMember]
        ID_Cam_98, //98
        [EnumMember]
        ID_Cam_99, //99
        [EnumMember]
        ID_Cam_100, //100
        [EnumMember]
        ID_Cam_101, //101
        [EnumMember]
        ID_Cam_102, //102
        [EnumMember]
        ID_Cam_103, //103
        [EnumMember]
        ID_Cam_104, //104
        [EnumMember]
        ID_Cam_105, //105
        [EnumMember]
        ID_Cam_106, //106
        [EnumMember]
        ID_Cam_107, //107
        [EnumMember]
        ID_Cam_108, //108
        [EnumMember]
        ID_Cam_109, //109
        [EnumMember]
        ID_Cam_110, //110
        [EnumMember]
        ID_Cam_111, //111
        [EnumMember]
        ID_Cam_112, //112
        [EnumMember]
        ID_Cam_113, //113
        [EnumMember]
        ID_Cam_114, //114
        [EnumMember]
        ID_Cam_115, //115
        [EnumMember]
        ID_Cam_116, //116
        [EnumMember]
        ID_Cam_117, //117
        [EnumMember]
        ID_Cam_118, //118
        [EnumMember]
        ID_Cam_119, //119
        [EnumMember]
        ID_Cam_120, //120
        [EnumMember]
        ID_Cam_121, //121
        [EnumMember]
        ID_Cam_122, //122
        [EnumMember]
        ID_Cam_123, //123
        [EnumMember]
        ID_Cam_124, //124
        [EnumMember]
        ID_Cam_125, //125
        [EnumMember]
        ID_Cam_126, //126
        [EnumMember]
        ID_Cam_127, //127
        [EnumMember]
        ID_Cam_128, //128
        [EnumMember]
        ID_Cam_129, //129
        [EnumMember]
        ID_Cam_130, //130
        [EnumMember]
        ID_Cam_131, //131
        [EnumMember]
        ID_Cam_132, //132
        [EnumMember]
        ID_Cam_133, //133
        [EnumMember]
        ID_Cam_134, //134
        [EnumMember]
        ID_Cam_135, //135
        [EnumMember]
        ID_Cam_136, //136
        [EnumMember]
        ID_Cam_137, //137
        [EnumMember]
        ID_Cam_138, //138
        [EnumMember]
        ID_Cam_139, //139
        [EnumMember]
        ID_Cam_140, //140
        [EnumMember]
        ID_Cam_141, //141
        [EnumMember]
        ID_Cam_142, //142
        [EnumMember]
        ID_Cam_143, //143
        [EnumMember]
        ID_Cam_144, //144
        [EnumMember]
        ID_Cam_145, //145
        [EnumMember]
        ID_Cam_146, //146
        [EnumMember]
        ID_Cam_147, //147
        [EnumMember]
        ID_Cam_148, //148
        [EnumMember]
        ID_Cam_149, //149
        [EnumMember]
        ID_Cam_150, //150
        [EnumMember]
        ID_Cam_151, //151
        [EnumMember]
        ID_Cam_152, //152
        [EnumMember]
        ID_Cam_153, //153
        [EnumMember]
        ID_Cam_154, //154
        [EnumMember]
        ID_Cam_155, //155
        [EnumMember]
        ID_Cam_156, //156
        [EnumMember]
        ID_Cam_157, //157
        [EnumMember]
        ID_Cam_158, //158
        [EnumMember]
        ID_Cam_159, //159
        [EnumMember]
        ID_Cam_160, //160
        [EnumMember]
        ID_Cam_161, //161
        [EnumMember]
        ID_Cam_162, //162
        [EnumMember]
        ID_Cam_163, //163
        [EnumMember]
        ID_Cam_164, //164
        [EnumMember]
        ID_Cam_165, //165
        [EnumMember]
        ID_Cam_166, //166
        [EnumMember]
        ID_Cam_167, //167
        [EnumMember]
        ID_Cam_168, //168
        [EnumMember]
        ID_Cam_169, //169
        [EnumMember]
        ID_Cam_170, //170
        [EnumMember]
        ID_Cam_171, //171
        [EnumMember]
        ID_Cam_172, //172
        [EnumMember]
        ID_Cam_173, //173
        [EnumMember]
        ID_Cam_174, //174
        [EnumMember]
        ID_Cam_175, //175
        [EnumMember]
        ID_Cam_176, //176
        [EnumMember]
        ID_Cam_177, //177
        [EnumMember]
        ID_Cam_178, //178
        [EnumMember]
        ID_Cam_179, //179
        [EnumMember]
        ID_Cam_180, //180
        [EnumMember]
        ID_Cam_181, //181
        [EnumMember]
        ID_Cam_182, //182
        [EnumMember]
        ID_Cam_183, //183
        [EnumMember]
        ID_Cam_184, //184
        [EnumMember]
        ID_Cam_185, //185
        [EnumMember]
        ID_Cam_186, //186
        [EnumMember]
        ID_Cam_187, //187
        [EnumMember]
        ID_Cam_188, //188
        [EnumMember]
        ID_Cam_189, //189
        [EnumMember]
        ID_Cam_190, //190
        [EnumMember]
        ID_Cam_191, //191
        [EnumMember]
        ID_Cam_192, //192
        [EnumMember]
        ID_Cam_193, //193
        [EnumMember]
        ID_Cam_194, //194
        [EnumMember]
        ID_Cam_195, //195
        [EnumMember]
        ID_Cam_196, //196
        [EnumMember]
        ID_Cam_197, //197
        [EnumMember]
        ID_Cam_198, //198
        [EnumMember]
        ID_Cam_199, //199
        [EnumMember]
        ID_Cam_200, //200
        [EnumMember]
        ID_Cam_201, //201
        [EnumMember]
        ID_Cam_202, //202
        [EnumMember]
        ID_Cam_203, //203
        [EnumMember]
        ID_Cam_204, //204
        [EnumMember]
        ID_Cam_205, //205
        [EnumMember]
        ID_Cam_206, //206
        [EnumMember]
        ID_Cam_207, //207
        [EnumMember]
        ID_Cam_208, //208
        [EnumMember]
        ID_Cam_209, //209
        [EnumMember]
        ID_Cam_210, //210
        [EnumMember]
        ID_Cam_211, //211
        [EnumMember]
        ID_Cam_212, //212
        [EnumMember]
        ID_Cam_213, //213
        [EnumMember]
        ID_Cam_214, //214
        [EnumMember]
        ID_Cam_215, //215
        [EnumMember]
        ID_Cam_216, //216
        [EnumMember]
        ID_Cam_217, //217
        [EnumMember]
        ID_Cam_218, //218
        [EnumMember]
        ID_Cam_219, //219
        [EnumMember]
        ID_Cam_220, //220
        [EnumMember]
        ID_Cam_221, //221
        [EnumMember]
        ID_Cam_222, //222
        [EnumMember]
        ID_Cam_223, //223
        [EnumMember]
        ID_Cam_224, //224
        [EnumMember]
        ID_Cam_225, //225
        [EnumMember]
        ID_Cam_226, //226
        [EnumMember]
        ID_Cam_227, //227
        [EnumMember]
        ID_Cam_228, //228
        [EnumMember]
        ID_Cam_229, //229
        [EnumMember]
        ID_Cam_230, //230
        [EnumMember]
        ID_Cam_231, //231
        [EnumMember]
        ID_Cam_232, //232
        [EnumMember]
        ID_Cam_233, //233
        [EnumMember]
        ID_Cam_234, //234
        [EnumMember]
        ID_Cam_235, //235
        [EnumMember]
        ID_Cam_236, //236
        [EnumMember]
        ID_Cam_237, //237
        [EnumMember]
        ID_Cam_238, //238
        [EnumMember]
        ID_Cam_239, //239
        [EnumMember]
        ID_Cam_240, //240
        [EnumMember]
        ID_Cam_241, //241
        [EnumMember]
        ID_Cam_242, //242
        [EnumMember]
        ID_Cam_243, //243
        [EnumMember]
        ID_Cam_244, //244
        [EnumMember]
        ID_Cam_245, //245
        [EnumMember]
        ID_Cam_246, //246
        [EnumMember]
        ID_Cam_247, //247
        [EnumMember]
        ID_Cam_248, //248
        [EnumMember]
        ID_Cam_249, //249
        [EnumMember]
        ID_Cam_250, //250
        [EnumMember]
        ID_Cam_251, //251
        [EnumMember]
        ID_Cam_252, //252
        [EnumMember]
        ID_Cam_253, //253
        [EnumMember]
        ID_Cam_254, //254
        [EnumMember]
        ID_Cam_255, //255
        /// <summary>
        /// ID_Cam_256 is the first value that does not fit in a byte. An unchecked cast
        /// (byte)ID_Cam_256 gives 0, the same as ID_Cam_0, and (byte)ID_Cam_300 gives 44. So any
        /// path that narrows a CamID must keep at least 16 bits to round-trip the numbered block,
        /// since 511 needs 9 bits.
        /// </summary>
        [EnumMember]
        ID_Cam_256, //256
        [EnumMember]
        ID_Cam_257, //257
        [EnumMember]
        ID_Cam_258, //258
        [EnumMember]
        ID_Cam_259, //259
        [EnumMember]
        ID_Cam_260, //260
        [EnumMember]
        ID_Cam_261, //261
        [EnumMember]
        ID_Cam_262, //262
        [EnumMember]
        ID_Cam_263, //263
        [EnumMember]
        ID_Cam_264, //264
        [EnumMember]
        ID_Cam_265, //265
        [EnumMember]
        ID_Cam_266, //266
        [EnumMember]
        ID_Cam_267, //267
        [EnumMember]
        ID_Cam_268, //268
        [EnumMember]
        ID_Cam_269, //269
        [EnumMember]
        ID_Cam_270, //270
        [EnumMember]
        ID_Cam_271, //271
        [EnumMember]
        ID_Cam_272, //272
        [EnumMember]
        ID_Cam_273, //273
        [EnumMember]
        ID_Cam_274, //274
        [EnumMember]
        ID_Cam_275, //275
        [EnumMember]
        ID_Cam_276, //276
        [EnumMember]
        ID_Cam_277, //277
        [EnumMember]
        ID_Cam_278, //278
        [EnumMember]
        ID_Cam_279, //279
        [EnumMember]
        ID_Cam_280, //280
        [EnumMember]
        ID_Cam_281, //281
        [EnumMember]
        ID_Cam_282, //282
        [EnumMember]
        ID_Cam_283, //283
        [EnumMember]
        ID_Cam_284, //284
        [EnumMember]
        ID_Cam_285, //285
        [EnumMember]
        ID_Cam_286, //286
        [EnumMember]
        ID_Cam_287, //287
        [EnumMember]
        ID_Cam_288, //288
        [EnumMember]
        ID_Cam_289, //289
        [EnumMember]
        ID_Cam_290, //290
        [EnumMember]
        ID_Cam_291, //291
        [EnumMember]
        ID_Cam_292, //292
        [EnumMember]
        ID_Cam_293, //293
        [EnumMember]
        ID_Cam_294, //294
        [EnumMember]
        ID_Cam_295, //295
        [EnumMember]
        ID_Cam_296, //296
        [EnumMember]
        ID_Cam_297, //297
        [EnumMember]
        ID_Cam_298, //298
        [EnumMember]
        ID_Cam_299, //299
        [EnumMember]
        ID_Cam_300, //300
        [EnumMember]
        ID_Cam_301, //301
        [EnumMember]
        ID_Cam_302, //302
        [EnumMember]
        ID_Cam_303, //303
        [EnumMember]
        ID_Cam_304, //304
        [EnumMember]
        ID_Cam_305, //305
        [EnumMember]
        ID_Cam_306, //306
        [EnumMember]
        ID_Cam_307, //307
        [EnumMember]
        ID_Cam_308, //308
        [EnumMember]
        ID_Cam_309, //309
        [EnumMember]
        ID_Cam_310, //310
        [EnumMember]
        ID_Cam_311, //311
        [EnumMember]
        ID_Cam_312, //312
        [EnumMember]
        ID_Cam_313, //313
        [EnumMember]
        ID_Cam_314, //314
        [EnumMember]
        ID_Cam_315, //315
        [EnumMember]
        ID_Cam_316, //316
        [EnumMember]
        ID_Cam_317, //317
        [EnumMember]
        ID_Cam_318, //318
        [EnumMember]
        ID_Cam_319, //319
        [EnumMember]
        ID_Cam_320, //320
        [EnumMember]
        ID_Cam_321, //321
        [EnumMember]
        ID_Cam_322, //322
        [EnumMember]
        ID_Cam_323, //323
        [EnumMember]
        ID_Cam_324, //324
        [EnumMember]
        ID_Cam_325, //325
        [EnumMember]
        ID_Cam_326, //326
        [EnumMember]
        ID_Cam_327, //327
        [EnumMember]
        ID_Cam_328, //328
        [EnumMember]
        ID_Cam_329, //329
        [EnumMember]
        ID_Cam_330, //330
        [EnumMember]
        ID_Cam_331, //331
        [EnumMember]
        ID_Cam_332, //332
        [EnumMember]
        ID_Cam_333, //333
        [EnumMember]
        ID_Cam_334, //334
        [EnumMember]
        ID_Cam_335, //335
        [EnumMember]
        ID_Cam_336, //336
        [EnumMember]
        ID_Cam_337, //337
        [EnumMember]
        ID_Cam_338, //338
        [EnumMember]
        ID_Cam_339, //339
        [EnumMember]
        ID_Cam_340, //340
        [EnumMember]
        ID_Cam_341, //341
        [EnumMember]
        ID_Cam_342, //342
        [EnumMember]
        ID_Cam_343, //343
        [EnumMember]
        ID_Cam_344, //344
        [EnumMember]
        ID_Cam_345, //345
        [EnumMember]
        ID_Cam_346, //346
        [EnumMember]
        ID_Cam_347, //347
        [EnumMember]
        ID_Cam_348, //348
        [EnumMember]
        ID_Cam_349, //349
        [EnumMember]
        ID_Cam_350, //350
        [EnumMember]
        ID_Cam_351, //351
        [EnumMember]
        ID_Cam_352, //352
        [EnumMember]
        ID_Cam_353, //353
        [EnumMember]
        ID_Cam_354, //354
        [EnumMember]
        ID_Cam_355, //355
        [EnumMember]
        ID_Cam_356, //356
        [EnumMember]
        ID_Cam_357, //357
        [EnumMember]
        ID_Cam_358, //358
        [EnumMember]
        ID_Cam_359, //359
        [EnumMember]
        ID_Cam_360, //360
        [EnumMember]
        ID_Cam_361, //361
        [EnumMember]
        ID_Cam_362, //362
        [EnumMember]
        ID_Cam_363, //363
        [EnumMember]
        ID_Cam_364, //364
        [EnumMember]
        ID_Cam_365, //365
        [EnumMember]
        ID_Cam_366, //366
        [EnumMember]
        ID_Cam_367, //367
        [EnumMember]
        ID_Cam_368, //368
        [EnumMember]
        ID_Cam_369, //369
        [EnumMember]
        ID_Cam_370, //370
        [EnumMember]
        ID_Cam_371, //371
        [EnumMember]
        ID_Cam_372, //372
        [EnumMember]
        ID_Cam_373, //373
        [EnumMember]
        ID_Cam_374, //374
        [EnumMember]
        ID_Cam_375, //375
        [EnumMember]
        ID_Cam_376, //376
        [EnumMember]
        ID_Cam_377, //377
        [EnumMember]
        ID_Cam_378, //378
        [EnumMember]
        ID_Cam_379, //379
        [EnumMember]
        ID_Cam_380, //380
        [EnumMember]
        ID_Cam_381, //381
        [EnumMember]
        ID_Cam_382, //382
        [EnumMember]
        ID_Cam_383, //383
        [EnumMember]
        ID_Cam_384, //384
        [EnumMember]
        ID_Cam_385, //385
        [EnumMember]
        ID_Cam_386, //386
        [EnumMember]
        ID_Cam_387, //387
        [EnumMember]
        ID_Cam_388, //388
        [EnumMember]
        ID_Cam_389, //389
        [EnumMember]
        ID_Cam_390, //390
        [EnumMember]
        ID_Cam_391, //391
        [EnumMember]
        ID_Cam_392, //392
        [EnumMember]
        ID_Cam_393, //393
        [EnumMember]
        ID_Cam_394, //394
        [EnumMember]
        ID_Cam_395, //395
        [EnumMember]
        ID_Cam_396, //396
        [EnumMember]
        ID_Cam_397, //397
        [EnumMember]
        ID_Cam_398, //398
        [EnumMember]
        ID_Cam_399, //399
        [EnumMember]
        ID_Cam_400, //400
        [EnumMember]
        ID_Cam_401, //401
        [EnumMember]
        ID_Cam_402, //402
        [EnumMember]
        ID_Cam_403, //403
        [EnumMember]
        ID_Cam_404, //404
        [EnumMember]
        ID_Cam_405, //405
        [EnumMember]
        ID_Cam_406, //406
        [EnumMember]
        ID_Cam_407, //407
        [EnumMember]
        ID_Cam_408, //408
        [EnumMember]
        ID_Cam_409, //409
        [EnumMember]
        ID_Cam_410, //410
        [EnumMember]
        ID_Cam_411, //411
        [EnumMember]
        ID_Cam_412, //412
        [EnumMember]
        ID_Cam_413, //413
        [EnumMember]
        ID_Cam_414, //414
        [EnumMember]
        ID_Cam_415, //415
        [EnumMember]
        ID_Cam_416, //416
        [EnumMember]
        ID_Cam_417, //417
        [EnumMember]
        ID_Cam_418, //418
        [EnumMember]
        ID_Cam_419, //419
        [EnumMember]
        ID_Cam_420, //420
        [EnumMember]
        ID_Cam_421, //421
        [EnumMember]
        ID_Cam_422, //422
        [EnumMember]
        ID_Cam_423, //423
        [EnumMember]
        ID_Cam_424, //424
        [EnumMember]
        ID_Cam_425, //425
        [EnumMember]
        ID_Cam_426, //426
        [EnumMember]
        ID_Cam_427, //427
        [EnumMember]
        ID_Cam_428, //428
        [EnumMember]
        ID_Cam_429, //429
        [EnumMember]
        ID_Cam_430, //430
        [EnumMember]
        ID_Cam_431, //431
        [EnumMember]
        ID_Cam_432, //432
        [EnumMember]
        ID_Cam_433, //433
        [EnumMember]
        ID_Cam_434, //434
        [EnumMember]
        ID_Cam_435, //435
        [EnumMember]
        ID_Cam_436, //436
        [EnumMember]
        ID_Cam_437, //437
        [EnumMember]
        ID_Cam_438, //438
        [EnumMember]
        ID_Cam_439, //439
        [EnumMember]
        ID_Cam_440, //440
        [EnumMember]
        ID_Cam_441, //441
        [EnumMember]
        ID_Cam_442, //442
        [EnumMember]
        ID_Cam_443, //443
        [EnumMember]
        ID_Cam_444, //444
        [EnumMember]
        ID_Cam_445, //445
        [EnumMember]
        ID_Cam_446, //446
        [EnumMember]
        ID_Cam_447, //447
        [EnumMember]
        ID_Cam_448, //448
        [EnumMember]
        ID_Cam_449, //449
        [EnumMember]
        ID_Cam_450, //450
        [EnumMember]
        ID_Cam_451, //451
        [EnumMember]
        ID_Cam_452, //452
        [EnumMember]
        ID_Cam_453, //453
        [EnumMember]
        ID_Cam_454, //454
        [EnumMember]
        ID_Cam_455, //455
        [EnumMember]
        ID_Cam_456, //456
        [EnumMember]
        ID_Cam_457, //457
        [EnumMember]
        ID_Cam_458, //458
        [EnumMember]
        ID_Cam_459, //459
        [EnumMember]
        ID_Cam_460, //460
        [EnumMember]
        ID_Cam_461, //461
        [EnumMember]
        ID_Cam_462, //462
        [EnumMember]
        ID_Cam_463, //463
        [EnumMember]
        ID_Cam_464, //464
        [EnumMember]
        ID_Cam_465, //465
        [EnumMember]
        ID_Cam_466, //466
        [EnumMember]
        ID_Cam_467, //467
        [EnumMember]
        ID_Cam_468, //468
        [EnumMember]
        ID_Cam_469, //469
        [EnumMember]
        ID_Cam_470, //470
        [EnumMember]
        ID_Cam_471, //471
        [EnumMember]
        ID_Cam_472, //472
        [EnumMember]
        ID_Cam_473, //473
        [EnumMember]
        ID_Cam_474, //474
        [EnumMember]
        ID_Cam_475, //475
        [EnumMember]
        ID_Cam_476, //476
        [EnumMember]
        ID_Cam_477, //477
        [EnumMember]
        ID_Cam_478, //478
        [EnumMember]
        ID_Cam_479, //479
        [EnumMember]
        ID_Cam_480, //480
        [EnumMember]
        ID_Cam_481, //481
        [EnumMember]
        ID_Cam_482, //482
        [EnumMember]
        ID_Cam_483, //483
        [EnumMember]
        ID_Cam_484, //484
        [EnumMember]
        ID_Cam_485, //485
        [EnumMember]
        ID_Cam_486, //486
        [EnumMember]
        ID_Cam_487, //487
        [EnumMember]
        ID_Cam_488, //488
        [EnumMember]
        ID_Cam_489, //489
        [EnumMember]
        ID_Cam_490, //490
        [EnumMember]
        ID_Cam_491, //491
        [EnumMember]
        ID_Cam_492, //492
        [EnumMember]
        ID_Cam_493, //493
        [EnumMember]
        ID_Cam_494, //494
        [EnumMember]
        ID_Cam_495, //495
        [EnumMember]
        ID_Cam_496, //496
        [EnumMember]
        ID_Cam_497, //497
        [EnumMember]
        ID_Cam_498, //498
        [EnumMember]
        ID_Cam_499, //499
        [EnumMember]
        ID_Cam_500, //500
        [EnumMember]
        ID_Cam_501, //501
        [EnumMember]
        ID_Cam_502, //502
        [EnumMember]
        ID_Cam_503, //503
        [EnumMember]
        ID_Cam_504, //504
        [EnumMember]
        ID_Cam_505, //505
        [EnumMember]
        ID_Cam_506, //506
        [EnumMember]
        ID_Cam_507, //507
        [EnumMember]
        ID_Cam_508, //508
        [EnumMember]
        ID_Cam_509, //509
        [EnumMember]
        ID_Cam_510, //510
        /// <summary>
        /// ID_Cam_511 closes the contiguous range: 0 through 511 is 512 members. Every number from
        /// 512 to 9996 has no name. Casting such a number to CamID still compiles and runs, but
        /// Enum.IsDefined returns false for it. ToString yields the digits, for example "600",
        /// rather than a member name, and Enum.Parse("600") also returns that unnamed value without
        /// error. A range check such as value &lt;= ID_Cam_511 is therefore how code can tell a
        /// numbered camera from the special members below.
        /// </summary>
        [EnumMember]
        ID_Cam_511, //511
        /// <summary>
        /// From here on, the values are set explicitly, so they do not depend on how many numbered
        /// members come before them. Adding or removing numbered cameras would leave 9997, 9998 and
        /// 9999 unchanged. These three are consecutive, but each is spelled out, so reordering
        /// these three lines would not change their values either.
        /// </summary>
        [EnumMember]
        ID_Cam_PGMDirty = 9997,
        /// <summary>
        /// Explicitly 9998, one above ID_Cam_PGMDirty. Comparisons between the two are plain
        /// unsigned integer comparisons, so ID_Cam_PGMClean &gt; ID_Cam_PGMDirty holds, but nothing
        /// in the enum itself links the pair beyond their numbers.
        /// </summary>
        [EnumMember]
        ID_Cam_PGMClean = 9998,
        /// <summary>
        /// Explicitly 9999, the last of the three adjacent special values. Parsing the text
        /// "ID_Cam_Import" or the text "9999" with Enum.Parse both produce this member.
        /// </summary>
        [EnumMember]
        ID_Cam_Import = 9999,
        /// <summary>
        /// The jump to 15500 leaves 9999 to 15499 unnamed as well, so the defined values form
        /// separate islands rather than one range. Enum.GetValues returns them sorted by unsigned
        /// magnitude: 0 to 511, then 9997, 9998, 9999, 15500, 15501, 15502 and finally 0xFFFFFFFF,
        /// which makes 519 entries in all.
        /// </summary>
        [EnumMember]
        ID_Cam_ASIO = 15500,
        /// <summary>
        /// ID_Cam_Black is set explicitly to 15501. ID_Cam_MAX below takes its value from this one,
        /// so changing this number or placing a member between the two lines moves ID_Cam_MAX as
        /// well.
        /// </summary>
        [EnumMember]
        ID_Cam_Black = 15501,
        /// <summary>
        /// ID_Cam_MAX has no explicit value, so it is ID_Cam_Black plus one: 15501 + 1 = 15502. It
        /// is one past the largest ordinary member, but it is not the largest value in the enum,
        /// because ID_Cam_InValid below is 0xFFFFFFFF. A loop or array sized by ID_Cam_MAX covers
        /// 15502 slots, indices 0 to 15501, and includes the unnamed gaps.
        /// </summary>
        [EnumMember]
        ID_Cam_MAX,
        /// <summary>
        /// 0xFFFFFFFF equals 4294967295, which is UInt32.MaxValue. Unchecked arithmetic reaches it
        /// by wrapping: (CamID)((uint)ID_Cam_0 - 1) lands here, and so does an unchecked cast of
        /// the int -1 to CamID. Because of this, an off-by-one below zero reads as ID_Cam_InValid
        /// and not as a numbered camera. It also sorts after every other member in unsigned
        /// comparisons.
        /// </summary>
        [EnumMember]
        ID_Cam_InValid = 0xFFFFFFFF

    }
}
