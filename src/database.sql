CREATE TABLE Manufacturer (
    ManufacturerID INTEGER PRIMARY KEY,
    ManufacturerName NVARCHAR(100) NOT NULL
);

CREATE TABLE Product (
    ProductArticleNumber NVARCHAR(100) PRIMARY KEY,
    ProductName NVARCHAR(200) NOT NULL,
    ProductDescription NVARCHAR(1000),
    ManufacturerID INTEGER NOT NULL REFERENCES Manufacturer (ManufacturerID),
    ProductCost DECIMAL(19, 4) NOT NULL,
    ProductDiscountAmount TINYINT,
    ProductPhoto NVARCHAR(1000)
);

CREATE TABLE User (
    UserID INTEGER PRIMARY KEY,
    UserLogin NVARCHAR(100) NOT NULL,
    UserPassword NVARCHAR(100) NOT NULL
);

INSERT INTO Manufacturer VALUES (1, 'Bosch'), (2, 'Makita'), (3, 'Зубр');

INSERT INTO Product VALUES
    ('A112T4', 'Дрель ударная', 'Дрель с ударным режимом', 1, 5000, 0, NULL),
    ('B584R6', 'Шуруповерт', 'Аккумуляторный шуруповерт', 2, 4000, 5, NULL),
    ('C436T5', 'Лобзик', 'Электрический лобзик', 3, 3000, 10, NULL),
    ('D826T6', 'Дисковая пила', 'Пила по дереву', 1, 5500, 14, NULL),
    ('E573R4', 'Перфоратор', 'Перфоратор SDS-plus', 2, 8000, 15, NULL),
    ('F264T3', 'Дрель-миксер', 'Миксер для строительных смесей', 3, 2000, 25, NULL);

INSERT INTO User VALUES (1, 'admin', 'admin123'), (2, 'manager', 'manager123');
