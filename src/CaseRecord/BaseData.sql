-- 基础数据库 BaseData.db（程序只读）
-- 编译时生成：sqlite3 BaseData.db < src/CaseRecord/BaseData.sql
-- id 一律声明为 int（读出为 Int32），名称为 text；只有 EI_regular_result、ER_picture 可为空
-- 种子数据只是够各页面从头用到尾的少量示例

-- ---------------------------------------------------------------- 病例分类
CREATE TABLE CaseCatagory2 (
    CC2_id   int  PRIMARY KEY NOT NULL,
    CC2_name text NOT NULL
);

-- 没有下级分类时界面隐藏三级下拉框，GeneralInfo.caseCata3Id 存 -1
CREATE TABLE CaseCatagory3 (
    CC3_id   int  PRIMARY KEY NOT NULL,
    CC3_name text NOT NULL,
    cc2_id   int  NOT NULL                    -- CaseCatagory2.CC2_id
);

-- 性别、婚姻：病例文件里存的是名称文字
CREATE TABLE sex (
    SEX_id   int  PRIMARY KEY NOT NULL,
    SEX_name text NOT NULL
);

CREATE TABLE marriage (
    MR_id   int  PRIMARY KEY NOT NULL,
    MR_name text NOT NULL
);

-- ---------------------------------------------------------------- 药物
CREATE TABLE MedicationCatagory1 (
    MC1_id   int  PRIMARY KEY NOT NULL,
    MC1_name text NOT NULL
);

-- MC2_name 必须唯一：修改用药时按名称反查分类
CREATE TABLE MedicationCatagory2 (
    MC2_id           int  PRIMARY KEY NOT NULL,
    MC2_name         text NOT NULL UNIQUE,
    MC2_catagory1_id int  NOT NULL            -- MedicationCatagory1.MC1_id
);

-- 每个二级分类下至少一种药物（否则 SelectedIndex = 0 出错）
CREATE TABLE Medication (
    MC_id           int  PRIMARY KEY NOT NULL,
    MC_name         text NOT NULL,
    MC_catagory2_id int  NOT NULL             -- MedicationCatagory2.MC2_id
);

-- ---------------------------------------------------------------- 体格检查
-- 一级类别：需要有 id = 2 的一行；名称为“专科查体”的类别用文字框录入结果
CREATE TABLE ExamCatagory1 (
    EC1_id   int  PRIMARY KEY NOT NULL,
    EC1_name text NOT NULL
);

CREATE TABLE ExamCatagory2 (
    EC2_id     int  PRIMARY KEY NOT NULL,
    EC2_name   text NOT NULL,
    EC2_ec1_id int  NOT NULL                  -- ExamCatagory1.EC1_id
);

-- EI_result_combination：三位数字，依次为显示顺序，1 症状、2 程度、3 部位、0 不显示
-- EI_check_subItem：1 总是列出子项；0 所选结果不等于 EI_regular_result 时列出子项；其他值不列出
CREATE TABLE ExamItem (
    EI_id                 int  PRIMARY KEY NOT NULL,
    EI_name               text NOT NULL,
    EI_ec2_id             int  NOT NULL,      -- ExamCatagory2.EC2_id
    EI_result_combination int  NOT NULL,
    EI_check_subItem      int  NOT NULL,
    EI_regular_result     text                -- 正常结果（ExamResult.ER_result 的文字），可为空
);

CREATE TABLE ExamSubItem (
    ESI_id                 int  PRIMARY KEY NOT NULL,
    ESI_name               text NOT NULL,
    ESI_item_id            int  NOT NULL,     -- ExamItem.EI_id
    ESI_result_combination int  NOT NULL
);

-- 检查结果（症状）：ER_subItem_id = -1 表示检查项本身的结果；每个检查项至少一行
CREATE TABLE ExamResult (
    ER_id         int  PRIMARY KEY NOT NULL,
    ER_result     text NOT NULL,
    ER_item_id    int  NOT NULL,              -- ExamItem.EI_id
    ER_subItem_id int  NOT NULL,              -- ExamSubItem.ESI_id 或 -1
    ER_picture    blob
);

-- 症状程度
CREATE TABLE ExamResultDegree (
    ERD_id        int  PRIMARY KEY NOT NULL,
    ERD_name      text NOT NULL,
    ERD_result_id int  NOT NULL               -- ExamResult.ER_id
);

-- 症状部位
CREATE TABLE ExamResultPart (
    ERP_id        int  PRIMARY KEY NOT NULL,
    ERP_name      text NOT NULL,
    ERP_result_id int  NOT NULL               -- ExamResult.ER_id
);

-- ---------------------------------------------------------------- 辅助检查
CREATE TABLE LabCatagory1 (
    LC1_id   int  PRIMARY KEY NOT NULL,
    LC1_name text NOT NULL
);

-- LC2_id = 9999 为“常用项目”，列出 LI_isCommon = 1 的项目
CREATE TABLE LabCatagory2 (
    LC2_id     int  PRIMARY KEY NOT NULL,
    LC2_name   text NOT NULL,
    LC2_lc1_id int  NOT NULL                  -- LabCatagory1.LC1_id
);

-- 没有单位时 LI_unit 为 ''
CREATE TABLE LabItem (
    LI_id           int  PRIMARY KEY NOT NULL,
    LI_name         text NOT NULL,
    LI_catagory2_id int  NOT NULL,            -- LabCatagory2.LC2_id
    LI_unit         text NOT NULL DEFAULT '',
    LI_isCommon     int  NOT NULL DEFAULT 0
);

-- 参考值：一个项目可有多行，界面上逐行拼接
CREATE TABLE LabReference (
    LRF_id    int  PRIMARY KEY NOT NULL,
    LRF_li_id int  NOT NULL,                  -- LabItem.LI_id
    LRF_value text NOT NULL
);

-- ---------------------------------------------------------------- 诊断
-- 前两列必须是 DC_id, DC_name（程序按位置加入“所有类型”一行，id 9999，所以这里不能用 9999）
CREATE TABLE DiagnoseCatagory (
    DC_id   int  PRIMARY KEY NOT NULL,
    DC_name text NOT NULL
);

CREATE TABLE Diagnose (
    DN_id          int  PRIMARY KEY NOT NULL,
    DN_result      text NOT NULL,
    DN_catagory_id int  NOT NULL              -- DiagnoseCatagory.DC_id
);

-- 诊断依据
CREATE TABLE DiagnoseConclusion (
    DNC_id          int  PRIMARY KEY NOT NULL,
    DNC_conclusion  text NOT NULL,
    DNC_diagnose_id int  NOT NULL             -- Diagnose.DN_id
);

-- ================================================================ 种子数据

-- 病例分类：内科有三级分类，外科没有
INSERT INTO CaseCatagory2 (CC2_id, CC2_name) VALUES (1, '内科');
INSERT INTO CaseCatagory2 (CC2_id, CC2_name) VALUES (2, '外科');

INSERT INTO CaseCatagory3 (CC3_id, CC3_name, cc2_id) VALUES (1, '呼吸内科', 1);
INSERT INTO CaseCatagory3 (CC3_id, CC3_name, cc2_id) VALUES (2, '消化内科', 1);

INSERT INTO sex (SEX_id, SEX_name) VALUES (1, '男');
INSERT INTO sex (SEX_id, SEX_name) VALUES (2, '女');

INSERT INTO marriage (MR_id, MR_name) VALUES (1, '未婚');
INSERT INTO marriage (MR_id, MR_name) VALUES (2, '已婚');

-- 药物
INSERT INTO MedicationCatagory1 (MC1_id, MC1_name) VALUES (1, '抗感染药物');
INSERT INTO MedicationCatagory1 (MC1_id, MC1_name) VALUES (2, '心血管系统用药');
INSERT INTO MedicationCatagory1 (MC1_id, MC1_name) VALUES (3, '消化系统用药');
INSERT INTO MedicationCatagory1 (MC1_id, MC1_name) VALUES (4, '内分泌系统用药');

INSERT INTO MedicationCatagory2 (MC2_id, MC2_name, MC2_catagory1_id) VALUES (1, '青霉素类', 1);
INSERT INTO MedicationCatagory2 (MC2_id, MC2_name, MC2_catagory1_id) VALUES (2, '头孢菌素类', 1);
INSERT INTO MedicationCatagory2 (MC2_id, MC2_name, MC2_catagory1_id) VALUES (3, '喹诺酮类', 1);
INSERT INTO MedicationCatagory2 (MC2_id, MC2_name, MC2_catagory1_id) VALUES (4, '钙通道阻滞剂', 2);
INSERT INTO MedicationCatagory2 (MC2_id, MC2_name, MC2_catagory1_id) VALUES (5, '抗血小板药', 2);
INSERT INTO MedicationCatagory2 (MC2_id, MC2_name, MC2_catagory1_id) VALUES (6, '质子泵抑制剂', 3);
INSERT INTO MedicationCatagory2 (MC2_id, MC2_name, MC2_catagory1_id) VALUES (7, '双胍类', 4);
INSERT INTO MedicationCatagory2 (MC2_id, MC2_name, MC2_catagory1_id) VALUES (8, '胰岛素', 4);

INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (1, '阿莫西林', 1);
INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (2, '哌拉西林他唑巴坦', 1);
INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (3, '头孢曲松', 2);
INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (4, '头孢呋辛', 2);
INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (5, '左氧氟沙星', 3);
INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (6, '氨氯地平', 4);
INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (7, '硝苯地平控释片', 4);
INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (8, '阿司匹林', 5);
INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (9, '氯吡格雷', 5);
INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (10, '奥美拉唑', 6);
INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (11, '泮托拉唑', 6);
INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (12, '二甲双胍', 7);
INSERT INTO Medication (MC_id, MC_name, MC_catagory2_id) VALUES (13, '门冬胰岛素', 8);

-- 体格检查类别
INSERT INTO ExamCatagory1 (EC1_id, EC1_name) VALUES (1, '一般检查');
INSERT INTO ExamCatagory1 (EC1_id, EC1_name) VALUES (2, '系统查体');
INSERT INTO ExamCatagory1 (EC1_id, EC1_name) VALUES (3, '专科查体');

INSERT INTO ExamCatagory2 (EC2_id, EC2_name, EC2_ec1_id) VALUES (1, '生命体征', 1);
INSERT INTO ExamCatagory2 (EC2_id, EC2_name, EC2_ec1_id) VALUES (2, '一般状况', 1);
INSERT INTO ExamCatagory2 (EC2_id, EC2_name, EC2_ec1_id) VALUES (3, '肺部', 2);
INSERT INTO ExamCatagory2 (EC2_id, EC2_name, EC2_ec1_id) VALUES (4, '心脏', 2);
INSERT INTO ExamCatagory2 (EC2_id, EC2_name, EC2_ec1_id) VALUES (5, '腹部', 2);
INSERT INTO ExamCatagory2 (EC2_id, EC2_name, EC2_ec1_id) VALUES (6, '专科情况', 3);

-- 检查项目
--   血压：120（症状+程度，含 0）
--   肺部听诊：总是列出子项（EI_check_subItem = 1）
--   腹部触诊：321（部位+程度+症状），结果不是“腹软，无压痛”时列出子项
--   专科检查描述：在“专科查体”类别下，结果用文字框录入
INSERT INTO ExamItem (EI_id, EI_name, EI_ec2_id, EI_result_combination, EI_check_subItem, EI_regular_result) VALUES (1, '体温', 1, 123, 0, '体温正常');
INSERT INTO ExamItem (EI_id, EI_name, EI_ec2_id, EI_result_combination, EI_check_subItem, EI_regular_result) VALUES (2, '血压', 1, 120, 0, '血压正常');
INSERT INTO ExamItem (EI_id, EI_name, EI_ec2_id, EI_result_combination, EI_check_subItem, EI_regular_result) VALUES (3, '神志', 2, 123, 0, '神志清楚');
INSERT INTO ExamItem (EI_id, EI_name, EI_ec2_id, EI_result_combination, EI_check_subItem, EI_regular_result) VALUES (4, '肺部听诊', 3, 123, 1, NULL);
INSERT INTO ExamItem (EI_id, EI_name, EI_ec2_id, EI_result_combination, EI_check_subItem, EI_regular_result) VALUES (5, '心脏听诊', 4, 123, 0, '心律齐，未闻及杂音');
INSERT INTO ExamItem (EI_id, EI_name, EI_ec2_id, EI_result_combination, EI_check_subItem, EI_regular_result) VALUES (6, '腹部触诊', 5, 321, 0, '腹软，无压痛');
INSERT INTO ExamItem (EI_id, EI_name, EI_ec2_id, EI_result_combination, EI_check_subItem, EI_regular_result) VALUES (7, '专科检查描述', 6, 123, 0, NULL);

-- 子检查项（组合方式不用 0，见 Exam.cs 读取时对 0 的处理）
INSERT INTO ExamSubItem (ESI_id, ESI_name, ESI_item_id, ESI_result_combination) VALUES (1, '呼吸音', 4, 312);
INSERT INTO ExamSubItem (ESI_id, ESI_name, ESI_item_id, ESI_result_combination) VALUES (2, '啰音', 4, 312);
INSERT INTO ExamSubItem (ESI_id, ESI_name, ESI_item_id, ESI_result_combination) VALUES (3, '肝脏', 6, 123);
INSERT INTO ExamSubItem (ESI_id, ESI_name, ESI_item_id, ESI_result_combination) VALUES (4, '墨菲征', 6, 123);

-- 检查结果（症状）
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (1, '体温正常', 1, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (2, '发热', 1, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (3, '血压正常', 2, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (4, '血压升高', 2, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (5, '神志清楚', 3, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (6, '嗜睡', 3, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (7, '昏迷', 3, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (8, '双肺听诊未见异常', 4, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (9, '双肺听诊异常', 4, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (10, '呼吸音清', 4, 1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (11, '呼吸音减弱', 4, 1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (12, '呼吸音粗', 4, 1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (13, '未闻及啰音', 4, 2);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (14, '湿啰音', 4, 2);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (15, '干啰音', 4, 2);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (16, '心律齐，未闻及杂音', 5, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (17, '收缩期杂音', 5, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (18, '心律不齐', 5, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (19, '腹软，无压痛', 6, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (20, '压痛', 6, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (21, '反跳痛', 6, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (22, '肌紧张', 6, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (23, '肋下未触及', 6, 3);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (24, '肿大', 6, 3);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (25, '阴性', 6, 4);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (26, '阳性', 6, 4);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (27, '见描述', 7, -1);

-- 症状程度
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (1, '37.3-38.0℃', 2);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (2, '38.1-39.0℃', 2);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (3, '39.1-41.0℃', 2);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (4, '1级', 4);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (5, '2级', 4);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (6, '3级', 4);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (7, '少量', 14);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (8, '大量', 14);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (9, '2/6级', 17);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (10, '3/6级', 17);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (11, '轻度', 20);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (12, '明显', 20);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (13, '肋下1横指', 24);
INSERT INTO ExamResultDegree (ERD_id, ERD_name, ERD_result_id) VALUES (14, '肋下2横指', 24);

-- 症状部位
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (1, '左肺', 11);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (2, '右肺', 11);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (3, '双肺', 12);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (4, '右下肺', 14);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (5, '双肺底', 14);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (6, '心尖部', 17);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (7, '主动脉瓣听诊区', 17);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (8, '右下腹', 20);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (9, '右上腹', 20);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (10, '上腹部', 20);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (11, '麦氏点', 21);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (12, '全腹', 22);

-- 下肢水肿：组合方式 130（症状+部位，0 不在末位），子项足背也用 130；结果不是“无水肿”时列出子项
INSERT INTO ExamCatagory2 (EC2_id, EC2_name, EC2_ec1_id) VALUES (7, '四肢', 2);
INSERT INTO ExamItem (EI_id, EI_name, EI_ec2_id, EI_result_combination, EI_check_subItem, EI_regular_result) VALUES (8, '下肢水肿', 7, 130, 0, '无水肿');
INSERT INTO ExamSubItem (ESI_id, ESI_name, ESI_item_id, ESI_result_combination) VALUES (5, '足背', 8, 130);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (28, '无水肿', 8, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (29, '凹陷性水肿', 8, -1);
INSERT INTO ExamResult (ER_id, ER_result, ER_item_id, ER_subItem_id) VALUES (30, '足背肿胀', 8, 5);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (13, '双下肢', 29);
INSERT INTO ExamResultPart (ERP_id, ERP_name, ERP_result_id) VALUES (14, '左足', 30);

-- 辅助检查
INSERT INTO LabCatagory1 (LC1_id, LC1_name) VALUES (1, '实验室检查');
INSERT INTO LabCatagory1 (LC1_id, LC1_name) VALUES (2, '影像学检查');

INSERT INTO LabCatagory2 (LC2_id, LC2_name, LC2_lc1_id) VALUES (1, '血常规', 1);
INSERT INTO LabCatagory2 (LC2_id, LC2_name, LC2_lc1_id) VALUES (2, '血生化', 1);
INSERT INTO LabCatagory2 (LC2_id, LC2_name, LC2_lc1_id) VALUES (3, '尿常规', 1);
INSERT INTO LabCatagory2 (LC2_id, LC2_name, LC2_lc1_id) VALUES (4, 'X线', 2);
INSERT INTO LabCatagory2 (LC2_id, LC2_name, LC2_lc1_id) VALUES (5, '超声', 2);
INSERT INTO LabCatagory2 (LC2_id, LC2_name, LC2_lc1_id) VALUES (9999, '常用项目', 1);

INSERT INTO LabItem (LI_id, LI_name, LI_catagory2_id, LI_unit, LI_isCommon) VALUES (1, '白细胞计数', 1, '×10^9/L', 1);
INSERT INTO LabItem (LI_id, LI_name, LI_catagory2_id, LI_unit, LI_isCommon) VALUES (2, '中性粒细胞百分比', 1, '%', 1);
INSERT INTO LabItem (LI_id, LI_name, LI_catagory2_id, LI_unit, LI_isCommon) VALUES (3, '血红蛋白', 1, 'g/L', 1);
INSERT INTO LabItem (LI_id, LI_name, LI_catagory2_id, LI_unit, LI_isCommon) VALUES (4, '血小板计数', 1, '×10^9/L', 0);
INSERT INTO LabItem (LI_id, LI_name, LI_catagory2_id, LI_unit, LI_isCommon) VALUES (5, '丙氨酸氨基转移酶', 2, 'U/L', 0);
INSERT INTO LabItem (LI_id, LI_name, LI_catagory2_id, LI_unit, LI_isCommon) VALUES (6, '血淀粉酶', 2, 'U/L', 1);
INSERT INTO LabItem (LI_id, LI_name, LI_catagory2_id, LI_unit, LI_isCommon) VALUES (7, '空腹血糖', 2, 'mmol/L', 0);
INSERT INTO LabItem (LI_id, LI_name, LI_catagory2_id, LI_unit, LI_isCommon) VALUES (8, 'C反应蛋白', 2, 'mg/L', 1);
INSERT INTO LabItem (LI_id, LI_name, LI_catagory2_id, LI_unit, LI_isCommon) VALUES (9, '尿蛋白', 3, '', 0);
INSERT INTO LabItem (LI_id, LI_name, LI_catagory2_id, LI_unit, LI_isCommon) VALUES (10, '胸部正位片', 4, '', 1);
INSERT INTO LabItem (LI_id, LI_name, LI_catagory2_id, LI_unit, LI_isCommon) VALUES (11, '腹部超声', 5, '', 0);

INSERT INTO LabReference (LRF_id, LRF_li_id, LRF_value) VALUES (1, 1, '3.5-9.5');
INSERT INTO LabReference (LRF_id, LRF_li_id, LRF_value) VALUES (2, 2, '40-75');
INSERT INTO LabReference (LRF_id, LRF_li_id, LRF_value) VALUES (3, 3, '男 130-175');
INSERT INTO LabReference (LRF_id, LRF_li_id, LRF_value) VALUES (4, 3, '女 115-150');
INSERT INTO LabReference (LRF_id, LRF_li_id, LRF_value) VALUES (5, 4, '125-350');
INSERT INTO LabReference (LRF_id, LRF_li_id, LRF_value) VALUES (6, 5, '男 9-50');
INSERT INTO LabReference (LRF_id, LRF_li_id, LRF_value) VALUES (7, 5, '女 7-40');
INSERT INTO LabReference (LRF_id, LRF_li_id, LRF_value) VALUES (8, 6, '35-135');
INSERT INTO LabReference (LRF_id, LRF_li_id, LRF_value) VALUES (9, 7, '3.9-6.1');
INSERT INTO LabReference (LRF_id, LRF_li_id, LRF_value) VALUES (10, 8, '0-10');
INSERT INTO LabReference (LRF_id, LRF_li_id, LRF_value) VALUES (11, 9, '阴性');

-- 诊断
INSERT INTO DiagnoseCatagory (DC_id, DC_name) VALUES (1, '呼吸系统疾病');
INSERT INTO DiagnoseCatagory (DC_id, DC_name) VALUES (2, '消化系统疾病');
INSERT INTO DiagnoseCatagory (DC_id, DC_name) VALUES (3, '心血管系统疾病');
INSERT INTO DiagnoseCatagory (DC_id, DC_name) VALUES (4, '内分泌及代谢疾病');

INSERT INTO Diagnose (DN_id, DN_result, DN_catagory_id) VALUES (1, '社区获得性肺炎', 1);
INSERT INTO Diagnose (DN_id, DN_result, DN_catagory_id) VALUES (2, '慢性阻塞性肺疾病急性加重', 1);
INSERT INTO Diagnose (DN_id, DN_result, DN_catagory_id) VALUES (3, '急性阑尾炎', 2);
INSERT INTO Diagnose (DN_id, DN_result, DN_catagory_id) VALUES (4, '急性胆囊炎', 2);
INSERT INTO Diagnose (DN_id, DN_result, DN_catagory_id) VALUES (5, '急性胰腺炎', 2);
INSERT INTO Diagnose (DN_id, DN_result, DN_catagory_id) VALUES (6, '原发性高血压', 3);
INSERT INTO Diagnose (DN_id, DN_result, DN_catagory_id) VALUES (7, '急性心肌梗死', 3);
INSERT INTO Diagnose (DN_id, DN_result, DN_catagory_id) VALUES (8, '2型糖尿病', 4);

INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (1, '发热、咳嗽、咳痰', 1);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (2, '胸片示新出现的斑片状浸润影', 1);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (3, '长期吸烟史，慢性咳嗽、咳痰', 2);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (4, '近期气促加重，肺功能示持续气流受限', 2);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (5, '转移性右下腹痛', 3);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (6, '麦氏点压痛、反跳痛，白细胞升高', 3);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (7, '右上腹痛，墨菲征阳性', 4);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (8, '超声示胆囊增大、壁增厚', 4);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (9, '持续性上腹痛，向腰背部放射', 5);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (10, '血淀粉酶高于正常上限3倍', 5);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (11, '非同日3次血压≥140/90 mmHg', 6);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (12, '排除继发性高血压', 6);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (13, '持续胸痛超过30分钟，含服硝酸甘油不缓解', 7);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (14, '心电图ST段抬高，心肌坏死标志物升高', 7);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (15, '多饮、多尿、体重下降', 8);
INSERT INTO DiagnoseConclusion (DNC_id, DNC_conclusion, DNC_diagnose_id) VALUES (16, '空腹血糖≥7.0 mmol/L', 8);
