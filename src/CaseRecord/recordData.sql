-- 病例文件（*.pcs）的表结构
-- 新建病例时由 DatabaseHelper.CreateRecordTables() 一次执行（ExecuteNonQuery），文件总是新建的
-- 类型约定：整数用 int，是否正确用 bit（GetBoolean），文字用 text（GetString），图片/视频用 blob（可为空）
-- 注意：interview（7列）、Hypothesis（4列）、HypothesisConclusion（4列）用不带列名的 insert，列的个数和顺序不能改

-- 病人基本资料（只有一行，id = 0）
CREATE TABLE BaseInfo (
    id          int  PRIMARY KEY NOT NULL,
    caseName    text NOT NULL,
    patientName text NOT NULL,
    sex         text NOT NULL,                -- 存 sex.SEX_name 文字
    age         int  NOT NULL,
    birth       text NOT NULL,
    career      text NOT NULL,
    hometown    text NOT NULL DEFAULT '',     -- 新建时的 insert 不给值
    workplace   text NOT NULL DEFAULT '',     -- 新建时的 insert 不给值
    marriage    text NOT NULL,                -- 存 marriage.MR_name 文字
    complaint   text NOT NULL,
    photo       blob                          -- 头像，可为空
);

-- 病例基本信息（只有一行，id = 0）
CREATE TABLE GeneralInfo (
    id               int  PRIMARY KEY NOT NULL,
    caseCata1Id      int  NOT NULL,
    caseCata2Id      int  NOT NULL,           -- CaseCatagory2.CC2_id
    caseCata3Id      int  NOT NULL,           -- CaseCatagory3.CC3_id，-1 表示没有三级分类
    caseId           int  NOT NULL,
    caseName         text NOT NULL,
    presentation     text NOT NULL,
    diagnosis        text NOT NULL,
    keyLeaningIssues text NOT NULL,
    difficulty       text NOT NULL,           -- 读取用 GetString，必须是 text
    author           text NOT NULL,
    affiliation      text NOT NULL
);

-- 关键词
CREATE TABLE KeyWords (
    caseID  int  NOT NULL,
    keyword text NOT NULL
);

-- 问诊（树形，parentID = -1 为根节点）；列顺序固定
CREATE TABLE interview (
    id       int  PRIMARY KEY NOT NULL,
    caseID   int  NOT NULL,
    question text NOT NULL,
    answer   text NOT NULL,
    score    int  NOT NULL,
    parentID int  NOT NULL,
    isRight  bit  NOT NULL
);

-- 体格检查；id 自增，诊断依据 DiagnoseBasisExam.examId 指向它
-- result 格式：subItemId$subItemName$症状$程度$部位，多组之间用 $ 连接
CREATE TABLE Exam (
    id          INTEGER PRIMARY KEY AUTOINCREMENT,
    caseId      int  NOT NULL,
    itemID      int  NOT NULL,                -- ExamItem.EI_id
    itemName    text NOT NULL,
    result      text NOT NULL,
    score       int  NOT NULL,
    isRight     bit  NOT NULL,
    videoExName text DEFAULT '',
    picture     blob,
    video       blob
);

-- 辅助检查；id 自增，诊断依据 DiagnoseBasisLab.labId 指向它
CREATE TABLE Lab (
    id          INTEGER PRIMARY KEY AUTOINCREMENT,
    caseId      int  NOT NULL,
    itemID      int  NOT NULL,                -- LabItem.LI_id
    itemName    text NOT NULL,
    result      text NOT NULL,
    score       int  NOT NULL,
    isRight     bit  NOT NULL,
    videoExName text DEFAULT '',
    video       blob,
    picture     blob
);

-- 拟诊；列顺序固定，id 不设主键（Save 每次从 0 开始编号）
CREATE TABLE Hypothesis (
    id       int NOT NULL,
    caseID   int NOT NULL,
    resultID int NOT NULL,                    -- Diagnose.DN_id
    score    int NOT NULL
);

-- 拟诊依据；列顺序固定，id 不设主键
CREATE TABLE HypothesisConclusion (
    id           int NOT NULL,
    hypothesisID int NOT NULL,                -- 存的是 Diagnose.DN_id（即 Hypothesis.resultID）
    conclusionID int NOT NULL,                -- DiagnoseConclusion.DNC_id
    score        int NOT NULL
);

-- 诊断
CREATE TABLE Diagnosis (
    id      int  PRIMARY KEY NOT NULL,
    caseID  int  NOT NULL,
    result  text NOT NULL,
    basis   text NOT NULL,
    score   int  NOT NULL,
    isRight bit  NOT NULL
);

-- 诊断结果：DiagnoseType 0 主要诊断，1 次要诊断，2 并发症
CREATE TABLE DiagnoseResult (
    DiagnoseID     int NOT NULL,              -- Diagnosis.id
    DiagnoseBaseID int NOT NULL,              -- Diagnose.DN_id
    DiagnoseType   int NOT NULL
);

CREATE TABLE DiagnoseBasisInterview (
    DiagnoseId  int NOT NULL,
    interviewId int NOT NULL                  -- interview.id
);

CREATE TABLE DiagnoseBasisExam (
    DiagnoseId int NOT NULL,
    examId     int NOT NULL                   -- Exam.id（不是 itemID）
);

CREATE TABLE DiagnoseBasisLab (
    DiagnoseId int NOT NULL,
    labId      int NOT NULL                   -- Lab.id（不是 itemID）
);

-- 鉴别诊断
CREATE TABLE Differentiation (
    id      int  PRIMARY KEY NOT NULL,
    caseID  int  NOT NULL,
    result  text NOT NULL,
    basis   text NOT NULL,
    score   int  NOT NULL,
    isRight bit  NOT NULL
);

-- 鉴别诊断结果：DifferentiationType 0 主要诊断，1 次要诊断，2 并发症
CREATE TABLE DifferentiationResult (
    DifferentiationID     int NOT NULL,       -- Differentiation.id
    DifferentiationBaseID int NOT NULL,       -- Diagnose.DN_id
    DifferentiationType   int NOT NULL
);

CREATE TABLE DifferentiationBasisInterview (
    DifferentiationId int NOT NULL,
    interviewId       int NOT NULL            -- interview.id
);

CREATE TABLE DifferentiationBasisExam (
    DifferentiationId int NOT NULL,
    examId            int NOT NULL            -- Exam.id（不是 itemID）
);

CREATE TABLE DifferentiationBasisLab (
    DifferentiationId int NOT NULL,
    labId             int NOT NULL            -- Lab.id（不是 itemID）
);

-- 处置（药物以外的 10 类），cataId 为 Management.Method 的序号
CREATE TABLE Management (
    caseID         int  NOT NULL,
    cataId         int  NOT NULL,
    managementType text NOT NULL,
    management     text NOT NULL,
    score          int  NOT NULL,
    isRight        bit  NOT NULL
);

-- 药物治疗
CREATE TABLE medication (
    id           int  PRIMARY KEY NOT NULL,
    caseID       int  NOT NULL,
    medicationID int  NOT NULL,               -- BaseData Medication.MC_id
    medication   text NOT NULL,
    score        int  NOT NULL,
    isRight      bit  NOT NULL
);

-- 用法、剂量：按插入顺序读出（isRight = 1 的位置即正确选项），保持普通 rowid 表
CREATE TABLE MedicationUsage (
    medicationID int  NOT NULL,               -- medication.id（不是 MC_id）
    usage        text NOT NULL,
    isRight      bit  NOT NULL
);

CREATE TABLE MedicationDose (
    medicationID int  NOT NULL,               -- medication.id（不是 MC_id）
    dose         text NOT NULL,
    isRight      bit  NOT NULL
);
